/*
 * Handles the loop editor's user-interface events: visibility and limit refreshes when options
 * change, guarded edits to the overview tab's cascade, valve and ratio switches, a timer that
 * polls shared flags, loop-name checks, split-output switching, and copy/paste of loop settings
 * between overview slots. Copy/paste runs across several handlers that share two fields. The
 * context menu's Opening handler computes permissions and stores the right-clicked slot in
 * indexSelected. Copy then turns that slot into loopSelected through SelectLoop. Paste writes
 * loopSelected onto the slot stored by the latest menu opening. DeselectLoop resets indexSelected
 * to -1, restores the panel colours and clears loopSelected.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters;

using System.Resources;

namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {
        /// <summary>
        /// Uses the binding source's current position as the loop index. When that loop's ratio
        /// mode is 1, the view-divide-by-10 flag is forced to 0 before the comma button is hidden,
        /// so a hidden option cannot stay active. Any other mode value shows the button again.
        /// </summary>
        private void CalcolaVisibilitaRiduciComma()
        {
            int l_numeroPidInEsame = bsLoop.Position;
            if (multiLoop.loop[l_numeroPidInEsame].I198_THERMO_HT_RATIO_MODE == 1)
            {
                multiLoop.loop[l_numeroPidInEsame].I303_PID_PVSET_VIEW_DIV10 = 0;
                cButt_Comma.Visible = false;
            }
            else
            {
                cButt_Comma.Visible = true;
            }
        }

        /// <summary>
        /// Maps an index to one numeric box and re-reads the bound limit property before calling
        /// ControllaLimiti, so the check runs against the current limit and not a stale one.
        /// Indices 0–3 re-read LimitControl on alarms 1–4. Indices 4, 5 and 6 re-read Min on HPH,
        /// CPH and Alarm02. Index 7 re-reads Max on Alarm01. Any other index does nothing.
        /// </summary>
        private void ControlLimit(int i)
        {

            switch (i)
            {
                case 0:
                    {
                        nTB_Alarm_1.DataBindings["LimitControl"].ReadValue();
                        nTB_Alarm_1.ControllaLimiti();
                        break;
                    }
                case 1:
                    {
                        nTB_Alarm_2.DataBindings["LimitControl"].ReadValue();
                        nTB_Alarm_2.ControllaLimiti();
                        break;
                    }
                case 2:
                    {
                        nTB_Alarm_3.DataBindings["LimitControl"].ReadValue();
                        nTB_Alarm_3.ControllaLimiti();
                        break;
                    }
                case 3:
                    {
                        nTB_Alarm_4.DataBindings["LimitControl"].ReadValue();
                        nTB_Alarm_4.ControllaLimiti();
                        break;
                    }
                case 4:
                    {
                        nTB_HPH.DataBindings["Min"].ReadValue();
                        nTB_HPH.ControllaLimiti();
                        break;
                    }
                case 5:
                    {
                        nTB_CPH.DataBindings["Min"].ReadValue();
                        nTB_CPH.ControllaLimiti();
                        break;
                    }
                // Reached from nTB_Alarm01_TestoApplicato, so a value applied in Alarm01 rechecks
                // Alarm02 against its Min binding.
                case 6: //nTB_Alarm02
                    {
                        nTB_Alarm02.DataBindings["Min"].ReadValue();
                        nTB_Alarm02.ControllaLimiti();
                        break;
                    }
                    
                // Reached from nTB_Alarm02_TestoApplicato, the mirror of case 6: Alarm02 edits
                // recheck Alarm01 against its Max binding.
                case 7: //nTB_Alarm01
                    {
                        nTB_Alarm01.DataBindings["Max"].ReadValue();
                        nTB_Alarm01.ControllaLimiti();
                        break;
                    }
            }


        }
        
        /// <summary>
        /// Reports whether the page a handler works on is the one on screen. Values 0–2 need outer
        /// tab 0 plus the matching inner tabControl1 page; for example, 1 is true only for outer 0
        /// and inner 1. Value 3 needs only outer tab 1. Any other value returns false.
        /// </summary>
        private bool TabValido(int quale)
        {
            bool l_Valido = false;
            switch (quale)
            {
                case 0:
                    {
                        l_Valido = ((tabControl_Tabs.SelectedIndex == 0) && (this.tabControl1.SelectedIndex == 0)) ? true : false;
                        break;
                    }
                case 1:
                    {
                        l_Valido = ((tabControl_Tabs.SelectedIndex == 0) && (this.tabControl1.SelectedIndex == 1)) ? true : false;
                        break;
                    }
                case 2:
                    {
                        l_Valido = ((tabControl_Tabs.SelectedIndex == 0) && (this.tabControl1.SelectedIndex == 2)) ? true : false;
                        break;
                    }
                case 3:
                    {
                        l_Valido = (tabControl_Tabs.SelectedIndex==1)? true : false;
                        break;
                    }
            }
            
            return l_Valido;
        }
        
        /// <summary>
        /// This and the three handlers below (on/off, heat, cool) all route to the same base
        /// visibility recalculation.
        /// </summary>
        private void cButt_PID_CheckStateChanged(
                System.Object sender, 
                System.EventArgs e)
        {
            //Aggiorna Visibilita SetPoint e Hip/LimPos
            CalcolaVisibilitaBase();
        }
        
        private void cButt_OnOff_CheckStateChanged(
            System.Object sender,
            System.EventArgs e)
        {
            //Aggiorna Visibilita SetPoint e Hip/LimPos
            CalcolaVisibilitaBase();
        }

        private void cButt_HEAT_CheckStateChanged(
            System.Object sender,
            System.EventArgs e)
        {
            //Aggiorna Visibilita SetPoint e Hip/LimPos
            CalcolaVisibilitaBase();
        }

        private void cButt_COOL_CheckStateChanged(
            System.Object sender,
            System.EventArgs e)
        {
            //Aggiorna Visibilita SetPoint e Hip/LimPos
            CalcolaVisibilitaBase();
        }

        /// <summary>
        /// The heat and cool cycle-time boxes both lead into the anti-spike correction after their
        /// text is applied.
        /// </summary>
        private void nTB_Heat_CT_TestoApplicato()
        {
            CorreggiAntiSpike();
        }

        private void nTB_Cool_CT_TestoApplicato()
        {
            CorreggiAntiSpike();
        }
        
        private void cButt_Cascata_CheckedChanged(
            System.Object sender,
            System.EventArgs e)
        {
            // Check changes that arrive while the second outer tab isn't selected are ignored, so
            // multiLoop and the program arrays are not touched then.
            if (TabValido(3)==true)
            {
                multiLoop.StateCascade = cButt_Cascata.Checked;
                // Recomputes the derived values first. The chained assignment that follows then
                // stores the same cascade state in two consecutive THERMO_HT_CASCADE_MODE entries,
                // numeroPidInEsame()-1 and numeroPidInEsame(), so both pids of the pair carry one
                // flag.
                CalcolaValoriManualmente();
                // la cascata ha come basso pwm e alto pwm il pid sotto!
                VarGlo.getLogicPrjManager.creaProgramma.THERMO_HT_CASCADE_MODE[multiLoop.numeroPidInEsame() - 1] = 
                    VarGlo.getLogicPrjManager.creaProgramma.THERMO_HT_CASCADE_MODE[multiLoop.numeroPidInEsame()] = multiLoop.StateCascade;
                // The loop layout has just changed, so any pending copy selection and its
                // highlight are dropped.
                DeselectLoop();
            }
        }

        private void cButt_Valvola1_CheckedChanged(
            System.Object sender,
            System.EventArgs e)
        {
            if (TabValido(3) == true)
            {
                // Same pattern as the cascade switch: store the state in multiLoop, recompute,
                // then drop the copy selection.
                multiLoop.StateValve1 = cButt_Valvola1.Checked;
                CalcolaValoriManualmente();
                DeselectLoop();
            }
        }

        private void cButt_Rapporto1_CheckedChanged(
            System.Object sender,
            System.EventArgs e)
        {
            if (TabValido(3) == true)
            {
                multiLoop.StateRatio1 = cButt_Rapporto1.Checked;
                CalcolaValoriManualmente();
                // Both set-point ratio visibilities are refreshed because a change to ratio 1 can
                // affect either one.
                CalcolaVisibilitaSPRatio1();
                CalcolaVisibilitaSPRatio2();
                // Only the ratio 1 handler refreshes the comma-reduce button. The ratio 2 handler
                // below skips this call.
                CalcolaVisibilitaRiduciComma();
                CalcolaRATIOComma();
                DeselectLoop();
            }
        }

        private void cButt_Valvola2_CheckedChanged(
            System.Object sender,
            System.EventArgs e)
        {
            if (TabValido(3) == true)
            {
                multiLoop.StateValve2 = cButt_Valvola2.Checked;
                CalcolaValoriManualmente();
                DeselectLoop();
            }
        }

        private void cButt_Rapporto2_CheckedChanged(
            System.Object sender,
            System.EventArgs e)
        {
            if (TabValido(3) == true)
            {
                multiLoop.StateRatio2 = cButt_Rapporto2.Checked;
                CalcolaValoriManualmente();
                CalcolaVisibilitaSPRatio1();
                CalcolaVisibilitaSPRatio2();
                // Refreshes the ratio decimal places after the visibility recalculation.
                CalcolaRATIOComma();
                DeselectLoop();
            }
        }

        /// <summary>
        /// Each alarm's normal/symmetric and absolute/relative switches call ControlLimit with
        /// alarm number minus one. The alarm box re-reads its LimitControl binding and rechecks its
        /// value whenever either option changes.
        /// </summary>
        private void cButt_NormSimm_1_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(0);
        }

        private void cButt_AssRel_1_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(0);
        }

        private void cButt_NormSimm_2_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(1);
        }

        private void cButt_AssRel_2_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(1);
        }

        private void cButt_NormSimm_3_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(2);
        }

        private void cButt_AssRel_3_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(2);
        }

        private void cButt_NormSimm_4_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(3);
        }

        private void cButt_AssRel_4_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(3);
        }

        /// <summary>
        /// Applying a value here rechecks nTB_HPH, not this box, through case 4. The box being
        /// edited sets the limit its partner is checked against.
        /// </summary>
        private void nTB_HPL_TestoApplicato()
        {
            ControlLimit(4);
        }

        /// <summary>
        /// Same pairing for cooling: case 5 rechecks nTB_CPH after this value is applied.
        /// </summary>
        private void nTB_CPL_TestoApplicato()
        {
            ControlLimit(5);
        }

        /// <summary>
        /// Case 6 targets nTB_Alarm02, so this edit rechecks the other alarm box.
        /// </summary>
        private void nTB_Alarm01_TestoApplicato()
        {
            ControlLimit(6);
        }

        /// <summary>
        /// Case 7 targets nTB_Alarm01, the mirror of the handler above.
        /// </summary>
        private void nTB_Alarm02_TestoApplicato()
        {
            ControlLimit(7);
        }

        private void tabControl_Tabs_SelectedIndexChanged(
                    System.Object sender, 
                    System.EventArgs e)
        {
            // Entering outer tab 1 recomputes the overview values and gives focus to the overview
            // up-down. Otherwise the variable page is refreshed, but only when the inner tab 2 is
            // showing.
            if (tabControl_Tabs.SelectedIndex == 1)
            {
                CalcolaValoriManualmente();
                nUpDown_PID_Overview.Focus();
            }
            else
            {
                if (TabValido(2) == true)
                {
                    CalcolaVisibilitaVariable();
                }
            }
            // Runs on every outer tab change, so a copy selection never carries over into another
            // tab.
            DeselectLoop();
        }
        
        /// <summary>
        /// Refreshes only the inner page that is now visible: index 2 gets the variable visibility
        /// and index 0 the base visibility. Other pages get no refresh.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(
            System.Object sender, 
            System.EventArgs e)
        {
            if (TabValido(2) == true)
            {
                CalcolaVisibilitaVariable();
            }
            else if (TabValido(0) == true)
            {
                CalcolaVisibilitaBase();
            }
        }

        /// <summary>
        /// Polls shared flags on each tick. The embedded-mode block serves a pending save request
        /// and re-reads comma bindings for every source-change flag that is set. The modification
        /// flags are then turned into the status-bar indicator.
        /// </summary>
        private void timer1_Tick(
            System.Object sender, 
            System.EventArgs e)
        {
            if (project.vp.EmbeddedMode()==true)
            {
                if (project.vp.saveRequest)
                {
                    // The request is cleared before saving, so it is served once. The executed and
                    // terminated flags are raised only after ExitAndSave returns.
                    project.vp.saveRequest = false;
                    this.ExitAndSave();
                    project.vp.saveExecuted = true;
                    project.vp.saveTerminated = true;
                }
                if (project.vp.mod_svlbl_In1 == true)
                {
                   // Each source-change flag is reset before its bindings are re-read. The
                   // controls then pick up the new decimal places from their data source.
                   project.vp.mod_svlbl_In1 = false;
                    nTB_In2.DataBindings["Comma"].ReadValue();
                    svlbl_PVName.DataBindings["ID"].ReadValue();
                    nTB_SP.DataBindings["Comma"].ReadValue();
                    nTB_HIS.DataBindings["Comma"].ReadValue();
                    nTB_LOS.DataBindings["Comma"].ReadValue();
                    nTB_HIL.DataBindings["Comma"].ReadValue();
                    nTB_LOL.DataBindings["Comma"].ReadValue();
                    nTB_GradInc.DataBindings["Comma"].ReadValue();
                    nTB_GradDec.DataBindings["Comma"].ReadValue();
                    CalcolaRATIOComma();
                }
                // A change on input 3 affects only the ratio decimal places.
                if (project.vp.mod_svlbl_In3 == true)
               {
                    project.vp.mod_svlbl_In3 = false;
                    CalcolaRATIOComma();
                }
                // Each alarm reference change refreshes that alarm's value box and hysteresis box
                // together.
                if (project.vp.mod_svlbl_AlarmRef1 == true)
                {
                    project.vp.mod_svlbl_AlarmRef1 = false;
                    nTB_Alarm_1.DataBindings["Comma"].ReadValue();
                    nTB_Hyst_1.DataBindings["Comma"].ReadValue();
                }
                if (project.vp.mod_svlbl_AlarmRef2 == true)
                {
                    project.vp.mod_svlbl_AlarmRef2 = false;
                    nTB_Alarm_2.DataBindings["Comma"].ReadValue();
                    nTB_Hyst_2.DataBindings["Comma"].ReadValue();
                }
                if (project.vp.mod_svlbl_AlarmRef3 == true)
                {
                    project.vp.mod_svlbl_AlarmRef3 = false;
                    nTB_Alarm_3.DataBindings["Comma"].ReadValue();
                    nTB_Hyst_3.DataBindings["Comma"].ReadValue();
                }
                if (project.vp.mod_svlbl_AlarmRef4 == true)
                {
                    project.vp.mod_svlbl_AlarmRef4 = false;
                    nTB_Alarm_4.DataBindings["Comma"].ReadValue();
                    nTB_Hyst_4.DataBindings["Comma"].ReadValue();
                }
            }
            
            // Turns the one-shot modified flag into the lasting save and sync flags. A later edit
            // can therefore raise DatiLoopModificati again without losing earlier pending work.
            if (VarGlo.DatiLoopModificati == true)
            {
                VarGlo.DatiLoopModificati = false;
                VarGlo.LoopIsToSave = true;
                VarGlo.LoopIsToSync = true;
                programModifiedToolStripStatusLabel.Visible = true;
            }
            // The indicator follows LoopIsToSync on every tick, so clearing that flag elsewhere
            // hides the label on the next tick.
            if (VarGlo.LoopIsToSync == true)
            {
                programModifiedToolStripStatusLabel.Visible = true;
            }
            else
            {
                programModifiedToolStripStatusLabel.Visible = false;
            }
        }

        /// <summary>
        /// Just before a tooltip shows over a NumericTextBox, its text is replaced with the
        /// control's Tag as a string. SetToolTip is called only when the text differs. Other
        /// controls keep their own tooltip.
        /// </summary>
        private void toolTipLoop_Popup(object sender, PopupEventArgs e)
        {
            Control ctrl = e.AssociatedControl;

            String toolTipExisting = "";

            String l_Tag = "";
            if (ctrl is NumericTextBox)
            {
                toolTipExisting = toolTipLoop.GetToolTip(ctrl);
                l_Tag = ((NumericTextBox)ctrl).Tag.ToString();
                if (toolTipExisting != l_Tag)
                {
                    toolTipLoop.SetToolTip(ctrl, l_Tag);
                }
            }
        }

        /// <summary>
        /// The button caption is read as a 1-based slot number. For example, caption "3" gives
        /// index 2. If the caption does not parse, TryParse leaves 0, no recomputation happens, and
        /// the menu items keep their earlier enabled state.
        /// </summary>
        private void cMS_CopyPaste_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CheckButton buttSourceControl = (CheckButton)this.cMS_CopyPaste.SourceControl;
            int indexButton = 0;
            Int32.TryParse(buttSourceControl.Text, out indexButton);
            if (indexButton>0)
            {
                this.CalculateCopyPastePermission(indexButton - 1);
            }
        }

        /// <summary>
        /// Sets indexSelected to the clicked slot, then enables Copy and Paste. Even indices are
        /// the first slot of a pair, and cascade state is always read from that even slot. Copy is
        /// refused only on an odd slot whose pair is in cascade. Paste needs a copied source,
        /// loopSelected, and never targets the source itself. A cascade source pastes only onto
        /// even slots. A non-cascade source pastes only where the target pair isn't in cascade.
        /// Example: source ID 2 in cascade; slot 4 allows paste, slot 5 does not.
        /// </summary>
        private void CalculateCopyPastePermission(int indexButton)
        {
            bool canCopy = false; //Determine the copy permission of the source Control which generate the ContextMenuStrip
            bool canPaste = false; //Determine the paste permission of the source Control which generate the ContextMenuStrip

            this.indexSelected = indexButton;
            bool loopSelectedIsCascadeOut = false; //Search if the pid selected is HIGHT O LOW
            bool indexSelectedIsCascadeOut = true; //Search if the pid clicked is HIGHT O LOW
            if (indexButton % 2 == 0) // Indica se il loop selezionato è cascata Output (se anche il pid in esame è cascata Output bisogna disabilitare il comportamento del tasto paste)
            {
                loopSelectedIsCascadeOut = true;
                indexSelectedIsCascadeOut = false;
            }
            else
            {
                loopSelectedIsCascadeOut = false;
                indexSelectedIsCascadeOut = true;
            }

            //Determine if cascade mode is loaded
            bool cascadeMode = false;
            // For an odd slot, index-1 is the even partner, so slots 4 and 5 both read loop 4's
            // cascade flag.
            if (loopSelectedIsCascadeOut == true)
            {
                cascadeMode = (multiLoop.loop[indexButton].I196_THERMO_HT_CASCADE_MODE == 1) ? true : false; //numero pid in esame(indexButton) indica l'indice della struttura loop presente in multiLoop
            }
            else
            {
                cascadeMode = (multiLoop.loop[indexButton-1].I196_THERMO_HT_CASCADE_MODE == 1) ? true : false; //numero pid in esame(indexButton) indica l'indice della struttura loop presente in multiLoop
            }
            
            if (loopSelectedIsCascadeOut == true) // Quando ho scelto il pid HIGHT ho la possibilità di abilitare il tasto copy in qualsiasi caso (visto che non c'è bisogno di indice per la scelta del pid da copiare)
            {
                canCopy = true; 
                
                if (this.loopSelected != null)
                {
                    // questo funziona solo se in cascata tra i due pid non ho spazi
                    if (this.loopSelected.I196_THERMO_HT_CASCADE_MODE == 1)
                    {
                        
                        // Both branches give the same result: paste is allowed whenever the target
                        // differs from the source.
                        if (cascadeMode == true)
                        {
                            if (this.loopSelected.ID == indexButton) // Ho cliccato sugli stessi pid
                            {
                                //Se il PID è in modalità cascata e stesso LOOP NON POSSO COPIARE (Naturalmente se il PID cliccato è high)
                                canPaste = false;
                            }
                            else
                            {
                                canPaste = true;
                            }
                        }
                        else
                        {
                          canPaste = TrueIfDifferent(this.loopSelected.ID, indexButton); //Se nuovo pid il tasto di paste è attivo
                        }
                    }
                    else
                    {
                        if (cascadeMode == true) // E' in cascata e non posso copiarlo
                        {
                            canPaste = false;
                        }
                        else
                        {
                            canPaste = TrueIfDifferent(this.loopSelected.ID, indexButton); //Se nuovo pid il tasto di paste è attivo
                        }
                    }
                }
                else
                {
                  //Se LooSelected è nullo non posso abilitare il paste
                    canPaste = false;
                }
            }
            else // Prima di abilitare il tasto copy devo controllare se il pid che sto cliccando è hight o low
            {
                // The second slot of a cascade pair can't be copied or pasted on its own; its data
                // moves only with the even slot.
                if (cascadeMode == true)
                {
                    canCopy = false;

                    canPaste = false;
                }
                else
                {
                    canCopy = true; //abilito il pulsante copy in qualunque caso
                    if (this.loopSelected!=null)
                    {
                        if(this.loopSelected.I196_THERMO_HT_CASCADE_MODE == 1)
                        {
                            canPaste = false;
                        }
                        else
                        {
                            canPaste = TrueIfDifferent(this.loopSelected.ID, indexButton); //Se nuovo pid il tasto di paste è attivo
                        }
                    }
                    else
                    {
                        //Se LooSelected è nullo non posso abilitare il paste
                        canPaste = false;
                    }
                }
            }
            // Items[0] is Copy and Items[1] is Paste. The whole menu is disabled when neither is
            // allowed.
            this.cMS_CopyPaste.Items[0].Enabled = canCopy;
            this.cMS_CopyPaste.Items[1].Enabled = canPaste;
            cMS_CopyPaste.Enabled = canCopy | canPaste;
        }

        /// <summary>
        /// Gives the same result as from != to. It is used so a loop can't be pasted onto itself.
        /// </summary>
        private bool TrueIfDifferent(int from, int to)
        {
            int v = (from == to) ? 0 : 1;
            return (v == 1);
        }
        
        /// <summary>
        /// Moves the highlight from the previous selection to indexSelected. The previous ID and
        /// cascade flag are captured before loopSelected is replaced, so the old panels can be
        /// restored. A cascade selection covers panels ID and ID+1 plus cascade panel ID/2; for
        /// example, ID 4 uses panels 4 and 5 and cascade panel 2. With indexSelected at -1, only
        /// the restore runs and loopSelected becomes null.
        /// </summary>
        private void SelectLoop()
        {
            Color selectedColor = ColorTranslator.FromHtml("#D6E2F2");
            Color yellowColor = ColorTranslator.FromHtml("#FFFF00");
            int fromSelected = -1;
            bool isCascade = false;
            if (this.loopSelected != null)
            {
                fromSelected = this.loopSelected.ID;
                isCascade = (this.loopSelected.I196_THERMO_HT_CASCADE_MODE == 1) ? true : false;
            }

            if (this.indexSelected > -1)
            {
                this.loopSelected = this.multiLoop.loop[this.indexSelected];
            }
            
            if (fromSelected != -1)
            {   
                // When the same slot is selected again, the restore is skipped because the same
                // panels are repainted yellow just below.
                if (fromSelected != this.indexSelected)
                {
                    if (isCascade)
                    {
                        this.panOverViewLoop[fromSelected].BackColor = selectedColor;
                        this.panOverViewLoop[fromSelected + 1].BackColor = selectedColor;
                        panOverViewCascade[fromSelected / 2].BackColor = selectedColor;
                    }
                    else
                    {
                        this.panOverViewLoop[fromSelected].BackColor = selectedColor; 
                    }
                }
            }

            if (this.indexSelected > -1)
            {
                if (this.loopSelected.I196_THERMO_HT_CASCADE_MODE == 1)
                {
                    this.panOverViewLoop[this.indexSelected].BackColor = yellowColor;
                    this.panOverViewLoop[this.indexSelected + 1].BackColor = yellowColor;
                    panOverViewCascade[this.indexSelected / 2].BackColor = yellowColor;
                }
                else
                {
                    this.panOverViewLoop[this.indexSelected].BackColor = yellowColor; 
                }
            }
            else
            {
               loopSelected = null;
            }
        }
        
        /// <summary>
        /// Resetting to -1 before SelectLoop makes it restore the old panels' colour and clear
        /// loopSelected.
        /// </summary>
        private void DeselectLoop()
        {
            this.indexSelected = -1;
            SelectLoop();
        }

        /// <summary>
        /// Escape cancels a pending copy, whatever control raised the key event.
        /// </summary>
        private void EscapeLoop(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DeselectLoop();
            }
        }
        
        private void toolSMI_Copy_Click(object sender, EventArgs e)
        {
            // indexSelected was already set when the menu opened, so SelectLoop makes that slot
            // the copy source.
            cMS_CopyPaste.Hide();
            SelectLoop();
        }

        private void toolSMI_Paste_Click(object sender, EventArgs e)
        {
            // Paste is enabled only after a copy, so loopSelected is set here. A cascade source
            // writes both loops of its pair onto indexSelected and indexSelected+1. The permission
            // check limits those targets to even slots, so the pair lands on a matching pair.
            if (this.loopSelected.I196_THERMO_HT_CASCADE_MODE == 1)
            {
                this.multiLoop.loop[this.indexSelected].paste(multiLoop.loop[this.loopSelected.ID]);
                this.multiLoop.loop[this.indexSelected + 1].paste(multiLoop.loop[this.loopSelected.ID + 1]);
            }
            else
            {
                this.multiLoop.loop[this.indexSelected].paste(multiLoop.loop[this.loopSelected.ID]);
            }
            // Recomputes the overview from the pasted data, then ends the copy so the same source
            // is not pasted twice by mistake.
            CalcolaValoriManualmente();
            nUpDown_PID_Overview.Focus();
            DeselectLoop();
        }

        /// <summary>
        /// This and the key handlers below send any key press on an overview control to EscapeLoop.
        /// </summary>
        private void cButt_Cascata_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void nUpDown_PID_Overview_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void nTB_Trim_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Valvola1_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Rapporto1_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Valvola2_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Rapporto2_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview01_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview02_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview03_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview04_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview05_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview06_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview07_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview08_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview09_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview10_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview11_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview12_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview13_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview14_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview15_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        private void cButt_Overview16_KeyDown(object sender, KeyEventArgs e)
        {
            EscapeLoop(e);
        }

        /// <summary>
        /// A plain click on any overview button drops the copy selection. Copy and Paste come only
        /// from that button's context menu.
        /// </summary>
        private void cButt_Overview01_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview02_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview03_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview04_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview05_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview06_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview07_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview08_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview09_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview10_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview11_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview12_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview13_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview14_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview15_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        private void cButt_Overview16_MouseClick(object sender, MouseEventArgs e)
        {
            DeselectLoop();
        }

        /// <summary>
        /// Applying a trim value also ends a pending copy.
        /// </summary>
        private void nTB_Trim_TestoApplicato()
        {
            DeselectLoop();
        }
        
        /// <summary>
        /// Called from the timer when an embedded host asks for a save.
        /// </summary>
        private void ExitAndSave()
        {
            SaveLoopValues();
        }
        
        private void loop_toolStripButtonAbout_Click(
            System.Object sender, 
            System.EventArgs e)
        {
            MessageBox.Show(VarGlo.getVersionString());
        }

        private void LoopUserControl_Resize(object sender, EventArgs e)
        {
            // Any exception from Relocate is swallowed, so a resize never fails the control.
            try
            {
                // ajusto dinamicamente l'altezza e larghezza del frame che contiene il simulatore
                // e in oltre verifico che i dati siano all'interno del rettangolo di sfondo/disegno
                project.vp.Relocate(htmlFrame, userObject);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only sets error feedback; the text itself is never changed. A name over 12 characters is
        /// too long. Any character other than letters, digits, whitespace or ! , . _ - is invalid,
        /// and the scan stops at the first one. For example, "Loop#1" shows the invalid-character
        /// message. A 16-character name with a # shows the combined message.
        /// </summary>
        private void check_For_Valid_LoopName()
        {
            bool bUsingCharLeftOver = false;
            bool bUsingInvalidChar = false;
            if ((textBox_LoopName.Text.Length) > 12)
            {
                bUsingCharLeftOver = true;
            }

            for (int i = 0; (!bUsingInvalidChar && i < textBox_LoopName.Text.Length); i++)
            {
                if ((!char.IsLetterOrDigit(textBox_LoopName.Text[i]))
                    && (!char.IsWhiteSpace(textBox_LoopName.Text[i]))
                    && (textBox_LoopName.Text[i] != '!')
                    && (textBox_LoopName.Text[i] != ',')
                    && (textBox_LoopName.Text[i] != '.')
                    && (textBox_LoopName.Text[i] != '_')
                    && (textBox_LoopName.Text[i] != '-')
                )
                {
                    bUsingInvalidChar = true;
                }
            }

            if (bUsingCharLeftOver && bUsingInvalidChar)
            {
                textBox_LoopName.ForeColor = Color.Crimson;
                toolTipLoop.SetToolTip(this.LoopName_ErrImg, project.vp.getString("loopUC.incorrectName"));
                this.LoopName_ErrImg.Visible = true;
            }
            else if (bUsingCharLeftOver)
            {
                textBox_LoopName.ForeColor = Color.Crimson;
                toolTipLoop.SetToolTip(this.LoopName_ErrImg, project.vp.getString("loopUC.nameTooLong"));
                this.LoopName_ErrImg.Visible = true;
            }
            else if (bUsingInvalidChar)
            {
                textBox_LoopName.ForeColor = Color.Crimson;
                toolTipLoop.SetToolTip(this.LoopName_ErrImg, project.vp.getString("loopUC.noValidChar"));
                this.LoopName_ErrImg.Visible = true;
            }
            else
            {
                textBox_LoopName.ForeColor = Color.Black;
                this.LoopName_ErrImg.Visible = false;
            }
        }

        private void textBox_LoopName_TextChanged(object sender, EventArgs e)
        {
            // The up-down is 1-based, so loop 3 is compared with entry 2. The flag is raised only
            // while the text differs from the stored name, and dropped again when it matches.
            if (VarGlo.vp.I261_LOOP_NAME_STR[Convert.ToInt32(numUpDownLoop.Value) - 1] != textBox_LoopName.Text)
            {
                VarGlo.DatiLoopModificati = true;
            }
            else
            {
                VarGlo.DatiLoopModificati = false;
            }
            check_For_Valid_LoopName();
        }

        /// <summary>
        /// Updates the UI from the loop's split-output flag without changing that flag. Any nonzero
        /// value counts as enabled and is mirrored into the cfg array as 1. The button moves
        /// between two fixed x positions, and the output labels switch between plain and heat/cool
        /// styles.
        /// </summary>
        private void set_enDis_SplitOut(int l_Idx)
        {
            if (multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC == 0)
            {
                VarGlo.cfgFileManagement.cfg.I137_EN_AN_SPLIT_OUTC[l_Idx] = 0;
                btn_EnDis_SplitOut.IntValue = 0;
                btn_EnDis_SplitOut.Text = project.vp.getString("loopUC.enable.disabled");
                btn_EnDis_SplitOut.Location = new System.Drawing.Point(405, btn_EnDis_SplitOut.Location.Y);
                lbl_Out1.Text = project.vp.getString("loopUC.var.oup");
                lbl_Out1.Font = new Font(lbl_Out4.Font, FontStyle.Regular);
                lbl_Out1.ForeColor = Color.Black;
                lbl_Out4.Text = project.vp.getString("loopUC.splitOutInd");
                lbl_Out4.Font = new Font(lbl_Out4.Font, FontStyle.Regular);
                lbl_Out4.ForeColor = Color.Black;
            }
            else
            {
                VarGlo.cfgFileManagement.cfg.I137_EN_AN_SPLIT_OUTC[l_Idx] = 1;
                btn_EnDis_SplitOut.IntValue = 1;
                btn_EnDis_SplitOut.Text = project.vp.getString("loopUC.enable.enabled");
                btn_EnDis_SplitOut.Location = new System.Drawing.Point(238, btn_EnDis_SplitOut.Location.Y);
                lbl_Out1.Text = project.vp.getString("loopUC.outHeat");
                lbl_Out1.Font = new Font(lbl_Out4.Font, FontStyle.Bold);
                lbl_Out1.ForeColor = Color.Red;
                lbl_Out4.Text = project.vp.getString("loopUC.outCool");
                lbl_Out4.Font = new Font(lbl_Out4.Font, FontStyle.Bold);
                lbl_Out4.ForeColor = Color.RoyalBlue;
            }

            // The second output's selector and unit label show only when three things hold: the
            // loop is in cascade, it sits in an even slot and split output is enabled. For
            // example, index 2 in cascade with split on shows them; index 3 never does.
            bool cascadeOut = ((multiLoop.loop[l_Idx].I196_THERMO_HT_CASCADE_MODE == 1 &&  (l_Idx % 2) == 0) ? true : false);
                
            if (cascadeOut)
            {
                if (multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC == 0)
                {
                    cascadeOut = false;
                }
            }
              
            svlbl_Out4.Visible = cascadeOut;
            lbl_OutUM2.Visible = cascadeOut;


        }

        /// <summary>
        /// Flips the split-output flag: 0 becomes 1 and any other value becomes 0. The new value is
        /// written to the loop, the cfg array and the program's CFG_EN_SPLIT_OUT, and the UI is
        /// then updated as set_enDis_SplitOut does.
        /// </summary>
        private void enDis_SplitOut_Switch(int l_Idx)
        {
            if (multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC == 0)
            {
                multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC = 1;
                VarGlo.cfgFileManagement.cfg.I137_EN_AN_SPLIT_OUTC[l_Idx] = 1;
                VarGlo.getLogicPrjManager.creaProgramma.CFG_EN_SPLIT_OUT[l_Idx] = 1;
                btn_EnDis_SplitOut.IntValue = 1;
                btn_EnDis_SplitOut.Text = project.vp.getString("loopUC.enable.enabled");
                btn_EnDis_SplitOut.Location = new System.Drawing.Point(238, btn_EnDis_SplitOut.Location.Y);
                lbl_Out1.Text = project.vp.getString("loopUC.outHeat");
                lbl_Out1.Font = new Font(lbl_Out4.Font, FontStyle.Bold);
                lbl_Out1.ForeColor = Color.Red;
                lbl_Out4.Text = project.vp.getString("loopUC.outCool");
                lbl_Out4.Font = new Font(lbl_Out4.Font, FontStyle.Bold);
                lbl_Out4.ForeColor = Color.RoyalBlue;
            }
            else
            {
                multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC = 0;
                VarGlo.cfgFileManagement.cfg.I137_EN_AN_SPLIT_OUTC[l_Idx] = 0;
                VarGlo.getLogicPrjManager.creaProgramma.CFG_EN_SPLIT_OUT[l_Idx] = 0;
                btn_EnDis_SplitOut.IntValue = 0;
                btn_EnDis_SplitOut.Text = project.vp.getString("loopUC.enable.disabled");
                btn_EnDis_SplitOut.Location = new System.Drawing.Point(405, btn_EnDis_SplitOut.Location.Y);
                lbl_Out1.Text = project.vp.getString("loopUC.var.oup");
                lbl_Out1.Font = new Font(lbl_Out4.Font, FontStyle.Regular);
                lbl_Out1.ForeColor = Color.Black;
                lbl_Out4.Text = project.vp.getString("loopUC.splitOutInd");
                lbl_Out4.Font = new Font(lbl_Out4.Font, FontStyle.Regular);
                lbl_Out4.ForeColor = Color.Black;
            }

            bool cascadeOut = ((multiLoop.loop[l_Idx].I196_THERMO_HT_CASCADE_MODE == 1 && (l_Idx % 2) == 0) ? true : false);

            if (cascadeOut)
            {
                if (multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC == 0)
                {
                    cascadeOut = false;
                }
            }

            svlbl_Out4.Visible = cascadeOut;
            lbl_OutUM2.Visible = cascadeOut;
        }

        private void btn_EnDis_SplitOut_Click(object sender, EventArgs e)
        {
            // The loop up-down is 1-based, so it is converted to a 0-based index.
            int l_Idx = Convert.ToInt32(numUpDownLoop.Value) - 1;
            enDis_SplitOut_Switch(l_Idx);
        }

        private void svlbl_Out4_TestoCambiato(object sender, EventArgs e)
        {
            int l_Idx = Convert.ToInt32(numUpDownLoop.Value) - 1;
            // Stores the chosen cooling output's ID for the current loop in the program array.
            VarGlo.getLogicPrjManager.creaProgramma.CFG_SPLIT_OUT_COOL[l_Idx] = Convert.ToInt32(svlbl_Out4.ID);
        }

        /// <summary>
        ///		Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
              //Default LoopUserControl.Dispose() has been overridden
              if (disposing && (components != null))
              {
                  components.Dispose();
              }
              // The base Dispose always runs, whether or not managed components were released.
              base.Dispose(disposing);
        }
    }
}
