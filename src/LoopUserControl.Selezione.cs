/*
 * Handles picking a loop on the overview panel as a copy source or paste target, highlighting the
 * current selection, clearing it, checking the loop name and switching the split output of the
 * current loop. CalculateCopyPastePermission stores the clicked index in indexSelected and enables
 * the context menu items. Copy then calls SelectLoop, which turns that index into loopSelected and
 * repaints the panels. Paste copies from loopSelected into indexSelected, and into the next loop
 * as well for a cascade pair, then deselects. Escape in any wired control, or a click on an
 * overview button, sets indexSelected to -1 and clears the selection through the same SelectLoop
 * path.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {

        // SELEZIONE LOOP COPIA/INCOLLA
        private void CalculateCopyPastePermission(int indexButton)
        {
            // Both flags start false, and every branch below assigns the ones it needs before the
            // menu items are set at the end.
            bool copyIsEnabled = false;
            bool pasteIsEnabled = false;

            // The clicked index is stored before the menu opens, because Copy (through SelectLoop)
            // and Paste both read indexSelected later.
            indexSelected = indexButton;

            //Direzione di movimento: +1(true) -1(false)
            bool directionIsPositive = false;
            bool directionIsNegative = true;
            // Index parity decides the direction: an even index such as 4 counts as positive and
            // an odd one such as 5 as negative. The two halves of a loop pair therefore take
            // different paths below.
            if (indexButton % 2 == 0)
            {
                directionIsPositive = true;
                directionIsNegative = false;
            }
            else
            {
                directionIsPositive = false;
                directionIsNegative = true;
            }


            // Controllo se l'indirizzo di destinazione (indexButton) è cascata
            bool isCascadeDest = false;
            // An even index checks its own loop. An odd index checks the even loop before it, so
            // both members of a pair share one cascade flag: index 5 reads loop 4. An odd index is
            // at least 1, so index - 1 never falls below zero.
            if (directionIsPositive)
            {
                if (multiLoop.loop[indexButton].I196_THERMO_HT_CASCADE_MODE == 1)
                {
                    isCascadeDest = true;
                }
                else
                {
                    isCascadeDest = false;
                }
            }
            else
            {
                if (multiLoop.loop[indexButton - 1].I196_THERMO_HT_CASCADE_MODE == 1)
                {
                    isCascadeDest = true;
                }
                else
                {
                    isCascadeDest = false;
                }
            }


            // Parte Complessa del codice
            if (directionIsPositive)
            {
                // An even loop can always be copied, whatever its cascade state.
                copyIsEnabled = true;

                if (loopSelected != null)
                {
                    // A cascade source may be pasted onto any other even loop, whether that loop
                    // is cascade or not. A non-cascade source is refused when the target is a
                    // cascade loop.
                    if (loopSelected.I196_THERMO_HT_CASCADE_MODE == 1)
                    {
                        if (isCascadeDest)
                        {
                            // This has the same effect as TrueIfDifferent: pasting a cascade pair
                            // onto itself is blocked.
                            if (loopSelected.ID != indexButton)
                            {
                                pasteIsEnabled = true;
                            }
                            else
                            {
                                pasteIsEnabled = false;
                            }
                        }
                        else
                        {
                            pasteIsEnabled = TrueIfDifferent(loopSelected.ID, indexButton);
                        }
                    }
                    else
                    {
                        // A single non-cascade loop cannot be pasted onto the even head of a
                        // cascade pair.
                        if (isCascadeDest)
                        {
                            pasteIsEnabled = false;
                        }
                        else
                        {
                            pasteIsEnabled = TrueIfDifferent(loopSelected.ID, indexButton);
                        }
                    }
                }
                else
                {
                    // Nothing has been copied yet, so only Copy is offered.
                    pasteIsEnabled = false;
                }

                
            }
            else
            {
                
                // An odd index inside a cascade pair offers neither Copy nor Paste; the pair is
                // copied and pasted only through its even loop.
                if (isCascadeDest)
                {
                    copyIsEnabled = false;
                    pasteIsEnabled = false;
                }
                else
                {
                    copyIsEnabled = true;

                    if (loopSelected != null)
                    {
                        // A cascade source writes two loops on paste, the target and the target +
                        // 1. For an odd target the second write would land in the even loop of the
                        // next pair, so this combination is refused.
                        if (loopSelected.I196_THERMO_HT_CASCADE_MODE == 1)
                        {
                            pasteIsEnabled = false;
                        }
                        else
                        {
                            // A single loop can go onto any other non-cascade odd loop, but not
                            // onto itself.
                            pasteIsEnabled = TrueIfDifferent(loopSelected.ID, indexButton);

                        }
                    }
                    else
                    {
                        pasteIsEnabled = false;
                    }
                }
            }

            // Abilitazione Disabilitazione del menu contestuale
            cMS_CopyPaste.Items[0].Enabled = copyIsEnabled;
            // Item 0 takes the copy flag and item 1 the paste flag. The whole menu is disabled
            // only when both are false.
            cMS_CopyPaste.Items[1].Enabled = pasteIsEnabled;
            cMS_CopyPaste.Enabled = copyIsEnabled | pasteIsEnabled;
        }

        /// <summary>
        /// Returns true when the two loop IDs differ. It is used to stop a loop from being pasted
        /// onto itself, for example 3 onto 3 gives false.
        /// </summary>
        private bool TrueIfDifferent(int from, int to)
        {
            return from == to ? false : true;
        }


        /// <summary>
        /// Moves the highlight from the previous selection to the loop at indexSelected and updates
        /// loopSelected. With indexSelected at -1, it only restores the previous panels and clears
        /// loopSelected.
        /// </summary>
        private void SelectLoop()
        {
            // These are the panel background for unselected loops and the highlight for the
            // selected one, used both to restore and to mark panels.
            Color defaultColor = ColorTranslator.FromHtml("#D6E2F2");
            Color selectedColor = ColorTranslator.FromHtml("#FFFF00");

            int lastIndexSelected = -1;
            bool lastWasCascadeSelected = false;

            if (loopSelected != null)
            {
                // The previous ID and cascade state are read before loopSelected is overwritten,
                // since they decide which old panels must be repainted.
                lastIndexSelected = loopSelected.ID;
                lastWasCascadeSelected = loopSelected.I196_THERMO_HT_CASCADE_MODE == 1 ? true : false;
            }

            // 01 assegno la variabile locale loopSelected al nuovo loop selezionato
            if (indexSelected > -1)
            {
                // loopSelected is replaced only for a real index; the -1 case is cleared further
                // down, after the old panels have been repainted.
                loopSelected = multiLoop.loop[indexSelected];
            }


            if (lastIndexSelected != -1)
            {
                // Reselecting the same index skips the reset, because the same panels are painted
                // with the highlight again just below.
                if (lastIndexSelected != indexSelected)
                {
                    //Ridipingo il lastSelected in default
                    if (lastWasCascadeSelected)
                    {
                        // A cascade pair is shown on two loop panels plus one cascade panel at
                        // half the even ID. For example, ID 6 repaints loop panels 6 and 7 and
                        // cascade panel 3.
                        panOverViewLoop[lastIndexSelected].BackColor = defaultColor;
                        panOverViewLoop[lastIndexSelected + 1].BackColor = defaultColor;
                        panOverViewCascade[lastIndexSelected / 2].BackColor = defaultColor;
                    }
                    else
                    {
                        panOverViewLoop[lastIndexSelected].BackColor = defaultColor;
                    }
                }
            }


            // 02 coloro il nuovo loop selezionato
            // 03 indichiamo quale è lo strumento selezionato (solo se seleziono qualcosa)

            if (indexSelected > -1)
            {
                // Uses the same panel layout as the reset above, so a cascade selection at 8
                // lights loop panels 8 and 9 and cascade panel 4.
                if (loopSelected.I196_THERMO_HT_CASCADE_MODE == 1)
                {
                    panOverViewLoop[indexSelected].BackColor = selectedColor;
                    panOverViewLoop[indexSelected + 1].BackColor = selectedColor;
                    panOverViewCascade[indexSelected / 2].BackColor = selectedColor;
                }
                else
                {
                    panOverViewLoop[indexSelected].BackColor = selectedColor;
                }

            }
            else
            {
                // Clearing the reference means the next permission check offers no Paste until
                // something is copied again.
                loopSelected = null;
            }

        }

        /// <summary>
        /// Setting the index to -1 before SelectLoop makes that call restore the old panels and
        /// drop loopSelected, instead of selecting anything.
        /// </summary>
        private void DeselectLoop()
        {
            indexSelected = -1;
            SelectLoop();
        }      

        /// <summary>
        /// Only the Escape key clears the selection; every other key is ignored here.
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
            // The menu is hidden first. SelectLoop then makes the index set by the last permission
            // check the new copy source.
            cMS_CopyPaste.Hide();
            SelectLoop();
        }

        private void toolSMI_Paste_Click(object sender, EventArgs e)
        {
            // loopSelected is the copy source and indexSelected is the target from the last
            // permission check. A cascade source copies both loops of its pair, so source 2 onto
            // target 6 pastes loop 2 into 6 and loop 3 into 7. The menu enables Paste only when
            // loopSelected is set.
            if (loopSelected.I196_THERMO_HT_CASCADE_MODE == 1)
            {
                multiLoop.loop[indexSelected].paste(multiLoop.loop[loopSelected.ID]);
                multiLoop.loop[indexSelected + 1].paste(multiLoop.loop[loopSelected.ID + 1]);
            }
            else
            {
                multiLoop.loop[indexSelected].paste(multiLoop.loop[loopSelected.ID]);
            }
            
            // Called after both loops have been written and before the selection is cleared.
            CalcolaValoriManualmente();

            // magia di tabindex - toglie il focus ai control
            nUpDown_PID_Overview.Focus();

            // Deseleziono il loop
            DeselectLoop();            
        }

        // TRAPPOLE KEY_DOWN
        private void cButt_Cascata_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key handler below forwards to EscapeLoop, so Escape cancels a pending copy from
            // whichever of these controls has the focus.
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


        // Parte copia incolla
        private void cButt_Overview01_KeyDown(object sender, KeyEventArgs e)
        {
            // The sixteen overview buttons use the same Escape handling as the controls above.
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

        private void cButt_Overview01_MouseClick(object sender, MouseEventArgs e)
        {
            // A plain mouse click on any overview button drops the current copy source and its
            // highlight.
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

        // Casi di applicazione
        //+ Applicazione Trim
        private void nTB_Trim_TestoApplicato()
        {
            // Applying a trim value also ends any pending copy selection.
            DeselectLoop();
        }





        void ExitAndSave()
        {
            // Only saves the loop values; nothing else happens on exit here.
            SaveLoopValues();

        }


        private void loop_toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(VarGlo.getVersionString());
        }

        private void LoopUserControl_Resize(object sender, EventArgs e)
        {
            try
            {
                // Any exception from relocating the frame is swallowed, so a resize never throws
                // out of this handler.
                project.vp.Relocate(htmlFrame, userObject);
            }
            catch { }
        }
        



        // SEZ CONTROLLI PARTE NUMERICA 

        // 02 TEST SU NOME VALIDO PER EEPROM LOOP
        private void check_For_Valid_LoopName()
        {
            // The name may have at most 12 characters, taken only from letters, digits, whitespace
            // and the five characters ! , . _ and -. For example, "Zona-1" passes, "Zona#1" has a
            // bad character, and a 13-character name is too long.
            bool lenghtIsTooLong = false;
            bool containsANONvalidCharacter = false;

            // 02,1 Controllo Lunghezza del nome
            if (textBox_LoopName.Text.Length > 12)
            {
                lenghtIsTooLong = true;
            }

            //02,2 Controllo su caratteri speciali
            foreach (char c in textBox_LoopName.Text)
            {
                // Char.IsLetterOrDigit accepts Unicode letters as well, so accented letters count
                // as valid.
                if (!Char.IsLetterOrDigit(c)
                   && !Char.IsWhiteSpace(c)
                   && c != '!'
                   && c != ','
                   && c != '.'
                   && c != '_' && c != '-')
                {
                    // The loop does not stop at the first bad character; the flag just stays true.
                    containsANONvalidCharacter = true;
                }
            }

            // 03 feedback testo non corretto e nome troppo lungo
            if (lenghtIsTooLong && containsANONvalidCharacter)
            {
                // When both rules fail, a single combined message is shown. Otherwise the length
                // message takes priority over the character message.
                textBox_LoopName.ForeColor = Color.Crimson;
                toolTipLoop.SetToolTip(LoopName_ErrImg, project.vp.getString("loopUC.incorrectName"));
                LoopName_ErrImg.Visible = true;
            }
            else
                if (lenghtIsTooLong)
            {
                textBox_LoopName.ForeColor = Color.Crimson;
                toolTipLoop.SetToolTip(LoopName_ErrImg, project.vp.getString("loopUC.nameTooLong"));
                LoopName_ErrImg.Visible = true;
            }
            else
                if (containsANONvalidCharacter)
            {
                textBox_LoopName.ForeColor = Color.Crimson;
                toolTipLoop.SetToolTip(LoopName_ErrImg, project.vp.getString("loopUC.noValidChar"));
                LoopName_ErrImg.Visible = true;
            }
            else
            {
                // A valid name resets the colour and hides the error icon, undoing any earlier
                // error state.
                textBox_LoopName.ForeColor = Color.Black;
                LoopName_ErrImg.Visible = false;
            }
        }

        // 03 TEST SU MODIFICA NOME LOOP
        private void textBox_LoopName_TextChanged(object sender, EventArgs e)
        {
            // The name is compared with the loop's stored name (the binding has already written the
            // text into the loop); retyping the stored name clears the modified flag again.
            int idx = bsLoop.Position;

            // The name is compared with the entry at the current binding position in the
            // configuration's name array, and the result sets the global modified flag.
            if (project.vp.cfgMng.cfg.I261_LOOP_NAME_STR[idx] != textBox_LoopName.Text)
            {
                VarGlo.DatiLoopModificati = true;
            }
            else
            {
                VarGlo.DatiLoopModificati = false;
            }

            check_For_Valid_LoopName();
            // While the name is invalid, the loop's stored name is put back from the
            // configuration, so the bad text stays only in the text box with its error icon.
            if (LoopName_ErrImg.Visible) multiLoop.loop[idx].I261_LOOP_NAME_STR = project.vp.cfgMng.cfg.I261_LOOP_NAME_STR[idx];
        }

        /// <summary>
        /// Shows the split-output state already stored in the loop and copies it into the file
        /// configuration. It does not change the loop's own flag; enDis_SplitOut_Switch is the
        /// method that flips it.
        /// </summary>
        private void set_enDis_SplitOut(int l_Idx) {
            
            if (multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC == 0)
            {                
                VarGlo.cfgFileManagement.cfg.I137_EN_AN_SPLIT_OUTC[l_Idx] = 0;

                // intValue
                btn_EnDis_SplitOut.IntValue = 0;
                // label text
                btn_EnDis_SplitOut.Text = project.vp.getString("loopUC.enable.disabled");
                // The button moves to x 405 when split output is disabled and to x 238 when it is
                // enabled. The labels switch between the plain output text and the bold heat/cool
                // pair.
                btn_EnDis_SplitOut.Location = new Point(405, btn_EnDis_SplitOut.Location.Y);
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

                // intValue
                btn_EnDis_SplitOut.IntValue = 1;
                // label text
                btn_EnDis_SplitOut.Text = project.vp.getString("loopUC.enable.enabled");
                btn_EnDis_SplitOut.Location = new Point(238, btn_EnDis_SplitOut.Location.Y);
                lbl_Out1.Text = project.vp.getString("loopUC.outHeat");
                lbl_Out1.Font = new Font(lbl_Out4.Font, FontStyle.Bold);
                lbl_Out1.ForeColor = Color.Red;

                lbl_Out4.Text = project.vp.getString("loopUC.outCool");
                lbl_Out4.Font = new Font(lbl_Out4.Font, FontStyle.Bold);
                lbl_Out4.ForeColor = Color.RoyalBlue;
            }

            // Output B is hidden on the even loop of a cascade pair and also whenever split output
            // is off. For example, cascade loop 4 hides it, while cascade loop 5 with split on
            // shows it.
            bool visible = multiLoop.loop[l_Idx].I196_THERMO_HT_CASCADE_MODE == 1 && l_Idx % 2 == 0 ? false : true;
            // Aggiustamenti grafici
            // se è slave il label non deve essere visibile
            if (visible)
            {
                // se il loop è in modalità 2 ingressi l'uscita B non deve essere visibile
                if (multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC == 0)
                {
                    visible = false;
                }
            }

            svlbl_Out4.Visible = visible;
            lbl_OutUM2.Visible = visible;
        }

        /// <summary>
        /// Flips the loop's split-output flag and writes the new value to three places: the loop,
        /// the file configuration and the program builder. It then redraws the same button and
        /// labels as set_enDis_SplitOut.
        /// </summary>
        private void enDis_SplitOut_Switch(int l_Idx)
        {          
            // serve a non toccare il serializzatore
            if (multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC == 0)
            {
                multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC = 1;

                VarGlo.cfgFileManagement.cfg.I137_EN_AN_SPLIT_OUTC[l_Idx] = 1;
                project.creaProgramma.CFG_EN_SPLIT_OUT[l_Idx] = 1;

                // intValue
                btn_EnDis_SplitOut.IntValue = 1;
                // label text
                btn_EnDis_SplitOut.Text = project.vp.getString("loopUC.enable.enabled");
                btn_EnDis_SplitOut.Location = new Point(238, btn_EnDis_SplitOut.Location.Y);
                lbl_Out1.Text = project.vp.getString("loopUC.outHeat");
                lbl_Out1.Font = new Font(lbl_Out4.Font, FontStyle.Bold);
                lbl_Out1.ForeColor = Color.Red;

                lbl_Out4.Text =  project.vp.getString("loopUC.outCool");
                lbl_Out4.Font = new Font(lbl_Out4.Font, FontStyle.Bold);
                lbl_Out4.ForeColor = Color.RoyalBlue;
            }
            else
            {
                multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC = 0;

                VarGlo.cfgFileManagement.cfg.I137_EN_AN_SPLIT_OUTC[l_Idx] = 0;
                project.creaProgramma.CFG_EN_SPLIT_OUT[l_Idx] = 0;

                // intValue
                btn_EnDis_SplitOut.IntValue = 0;
                // label text
                btn_EnDis_SplitOut.Text = project.vp.getString("loopUC.enable.disabled");
                btn_EnDis_SplitOut.Location = new Point(405, btn_EnDis_SplitOut.Location.Y);
                lbl_Out1.Text = project.vp.getString("loopUC.var.oup");
                lbl_Out1.Font = new Font(lbl_Out4.Font, FontStyle.Regular);
                lbl_Out1.ForeColor = Color.Black;

                lbl_Out4.Text = project.vp.getString("loopUC.splitOutInd");
                lbl_Out4.Font = new Font(lbl_Out4.Font, FontStyle.Regular);
                lbl_Out4.ForeColor = Color.Black;
            }

            // The visibility rule is recomputed after the flip, so turning split off on any loop
            // hides output B at once.
            bool visible = multiLoop.loop[l_Idx].I196_THERMO_HT_CASCADE_MODE == 1 && l_Idx % 2 == 0 ? false : true;
            // Aggiustamenti grafici
            // se è slave il label non deve essere visibile
            if (visible)
            {
                // se il loop è in modalità 2 ingressi l'uscita B non deve essere visibile
                if (multiLoop.loop.ElementAt(l_Idx).I137_EN_AN_SPLIT_OUTC == 0)
                {
                    visible = false;
                }
            }

            svlbl_Out4.Visible = visible;
            lbl_OutUM2.Visible = visible;
        }

        private void btn_EnDis_SplitOut_Click(object sender, EventArgs e)
        {
            // The loop selector counts from 1 and the arrays from 0, so loop 1 maps to index 0.
            int l_Idx = Convert.ToInt32(numUpDownLoop.Value) -1;
            enDis_SplitOut_Switch(l_Idx);
        }

        private void svlbl_Out4_TestoCambiato(object sender, EventArgs e)
        {
            int l_Idx = Convert.ToInt32(numUpDownLoop.Value) - 1;
            // Stores the ID of the cool output label for the loop that is currently shown.
            project.creaProgramma.CFG_SPLIT_OUT_COOL[l_Idx] = Convert.ToInt32(svlbl_Out4.ID);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose. The base class then
            // finishes its own cleanup in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
