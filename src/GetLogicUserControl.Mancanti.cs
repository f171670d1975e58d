// Parte di GetLogicUserControl che manca in 005: timer, disegno dei pannelli logici, filtro, pannelli laterali (da 001/002).
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        /// <summary>
        /// Called on every timer tick, this is what acts on the flags other code only sets: it
        /// refreshes the focus label and undo/redo buttons, follows the host connection and serves
        /// save requests in embedded mode, and, on the logic tab, turns pending scroll and
        /// navigation flags into a redraw. Setting aggiornaLogiche or a redraw flag elsewhere only
        /// schedules work for the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Focus shown in the debug label; after more than 200 ticks without focus the filter
            // combo takes it again.
            if (ContainsFocus)
                chiHaFocus.Text = (ActiveControl != null) ? ActiveControl.Name : "";
            else if (project.simulatore != null && project.simulatore.ContainsFocus)
                chiHaFocus.Text = "simulatore";
            else
                chiHaFocus.Text = "no focus";

            // The counter depends on this literal matching the text set in the branch above;
            // changing one of them without the other stops the refocus.
            if (chiHaFocus.Text == "no focus")
            {
                // Counts consecutive unfocused ticks only, since any tick where the control or the
                // simulator has focus resets it to 0; the combo is refocused on the 201st tick in
                // a row.
                if (++contaRitardo > 200)
                {
                    // Reset so the refocus repeats only after another full run of unfocused ticks,
                    // not on every tick after the 200th.
                    contaRitardo = 0;
                    comboBoxFiltroLabel.Focus();
                }
            }
            else
                contaRitardo = 0;

            // Undo/redo buttons and position labels are read from the shared
            // VarGlo.undoRedoLogiche on each tick, so the code that edits logics does not have to
            // update them itself.
            toolStripButtonUndo.Enabled = VarGlo.undoRedoLogiche.undoPossibile();
            toolStripButtonRedo.Enabled = VarGlo.undoRedoLogiche.redoPossibile();
            posizioneUndo.Text = VarGlo.undoRedoLogiche.posizioneUndo.ToString();
            posizioneRedo.Text = VarGlo.undoRedoLogiche.posizioneRedo.ToString();

            if (project.vp.EmbeddedMode())
            {
                // primoGiroFatto makes the initial focus on the filter combo happen once, on the
                // first embedded tick.
                if (!primoGiroFatto)
                {
                    comboBoxFiltroLabel.Focus();
                    primoGiroFatto = true;
                }

                // Safe to call on every tick: reconnection attempts inside are spaced by
                // ultimoTentativoModbus and Modbus.PAUSA_CICLO_MS, not by the timer.
                ControlConnectionFromGFeXpress();

                // Controlla modifiche alle logiche
                if (VarGlo.DatiLogiModificati)
                {
                    // DatiLogiModificati is a one-shot notice: clearing it here and raising
                    // LogiIsToSave and LogiIsToSync turns it into lasting state, which this method
                    // never clears; the status label below mirrors LogiIsToSync.
                    VarGlo.DatiLogiModificati = false;
                    VarGlo.LogiIsToSave = true;
                    VarGlo.LogiIsToSync = true;
                }
                // Shown only in embedded mode, since this line sits inside that branch.
                programModifiedToolStripStatusLabel.Visible = VarGlo.LogiIsToSync;

                // A save request is served once per tick; saveTerminated is set and saveRequest
                // cleared whether or not the save succeeded.
                if (project.vp.saveRequest)
                {
                    // senza un programma scelto loadedProgramPath e' la cartella del progetto: niente da salvare
                    if (project.vp.elementoSelezionato != "" && Directory.Exists(project.vp.loadedProgramPath))
                    {
                        // The working copies are made only after SaveProgram reports success; on
                        // failure saveExecuted is not set here, while saveTerminated still is, so
                        // the requester can tell the two outcomes apart.
                        if (project.logiche.programma.SaveProgram(false))
                        {
                            // The program file is copied only when a program name is loaded; the
                            // three csv files below are copied after every successful save.
                            if (project.vp.loadedProgramName != "")
                                copiaInWorking(project.vp.loadedProgramName, @"\.working\program\");
                            copiaInWorking("cfg.csv", @"\.working\retained\");
                            copiaInWorking("testi.csv", @"\.working\retained\");
                            copiaInWorking("lingua.csv", @"\.working\retained\");
                            project.vp.saveExecuted = true;
                        }
                    }
                    else
                    {
                        // With no program selected or no program folder there is nothing to write,
                        // and the request is reported as executed rather than failed.
                        project.vp.saveExecuted = true;
                    }
                    project.vp.saveTerminated = true;
                    project.vp.saveRequest = false;
                    // The splash is closed once the request is served, on both paths.
                    CloseSplash();
                }
            }

            // Navigation flags and scroll balance are consumed only while the logic tab is shown;
            // flags set while another tab is open wait here until that tab is selected again.
            if (tabControl1.SelectedTab == tabPage1Logical)
            {
                // Spostamento fatto con la scroll bar: la prima logica mostrata segue il saldo
                // accumulato e la selezione va sulla prima logica mostrata.
                if (project.logiche.scrollBar_BalanceCnt != 0)
                {
                    // Example: first shown 5 and balance +3 give first shown 8 and selected logic
                    // 9, which is the 1-based number of index 8.
                    project.logiche.PrimaLogicaMostrata = project.logiche.PrimaLogicaMostrata + project.logiche.scrollBar_BalanceCnt;
                    project.logiche.scrollBar_BalanceCnt = 0;
                    project.logiche.LogicaSelezionata = project.logiche.PrimaLogicaMostrata + 1;
                    project.logiche.redraw_Logics_fromTop = true;
                    project.logiche.aggiornaLogiche = true;
                }

                // Spostamenti a inizio/fine e nuove logiche in fondo: la selezione va sulla
                // logica interessata.
                if (moveToFirst_Logic_Ind)
                {
                    // Selection 1 is the first logic in 1-based terms and first shown 0 is the
                    // same logic as a 0-based index.
                    moveToFirst_Logic_Ind = false;
                    project.logiche.LogicaSelezionata = 1;
                    project.logiche.PrimaLogicaMostrata = 0;
                    project.logiche.redraw_Logics_fromTop = true;
                    project.logiche.aggiornaLogiche = true;
                }
                // Only moveToLast changes the selection; for added or new logics the selection set
                // by whoever raised the flag is kept, and that logic becomes the bottom anchor of
                // an upward redraw.
                if (moveToLast_Logic_Ind || addedLast_Logic_Ind || newLast_Logic_Ind)
                {
                    if (moveToLast_Logic_Ind)
                        project.logiche.LogicaSelezionata = project.logiche.programma.istruzioni.Count;
                    moveToLast_Logic_Ind = false;
                    addedLast_Logic_Ind = false;
                    newLast_Logic_Ind = false;
                    // Example: with 20 logics, moveToLast selects 20 and anchors the bottom at
                    // index 19.
                    project.logiche.UltimaLogicaMostrata = project.logiche.LogicaSelezionata - 1;
                    project.logiche.redraw_Logics_fromBottom = true;
                    project.logiche.aggiornaLogiche = true;
                }

                if (project.logiche.aggiornaLogiche)
                {
                    // Cleared before drawing, so code that sets it again while the panels are
                    // drawn schedules one more redraw on a later tick.
                    project.logiche.aggiornaLogiche = false;
                    // Redraw, then scroll so the selected logic is in view; at most 11 passes.
                    for (int cicli = 0; cicli <= 10; cicli++)
                    {
                        // Example: first 10 and last 14 shown, selected 16 (index 15) is below the
                        // view, so the bottom is anchored at 15 and drawn upward; selected 10
                        // (index 9) is above it, so the top is anchored at 9. If the selection is
                        // still out of view after the 11th pass, that last layout stays.
                        aggiornaLogiche();
                        // LogicaSelezionata is 1-based, Prima/UltimaLogicaMostrata 0-based.
                        if (project.logiche.LogicaSelezionata <= project.logiche.PrimaLogicaMostrata)
                        {
                            // Re-anchors the top at the selected logic's 0-based index, so the
                            // next pass starts the view with it.
                            project.logiche.primaLogicaMostrata_AggiornaScrollBar(project.logiche.LogicaSelezionata - 1);
                            project.logiche.redraw_Logics_fromTop = true;
                        }
                        else if (project.logiche.LogicaSelezionata > (project.logiche.UltimaLogicaMostrata + 1) || (project.logiche.LogicaSelezionata == (project.logiche.UltimaLogicaMostrata + 1) && project.logiche.bottomLogic_Partial))
                        {
                            project.logiche.UltimaLogicaMostrata = project.logiche.LogicaSelezionata - 1;
                            project.logiche.redraw_Logics_fromBottom = true;
                        }
                        else
                            break;
                    }
                }

                // The label reflects both simulator switches; either one off shows the disabled
                // text.
                if (VarGlo.SIMULATOR_EN && VarGlo.SIMULATOR_DI_EN)
                    openSimulatorForm.Text = project.vp.getString("logUC.left.simulator");
                else
                    openSimulatorForm.Text = project.vp.getString("logUC.left.simulatordisabled");
            }
        }

        // Copia un file del programma caricato nella cartella .working
        private void copiaInWorking(string nomeFile, string cartellaWorking)
        {
            // The paths are joined by plain concatenation: cartellaWorking starts and ends with a
            // backslash, so temporaryUserPathAndFolderName is used without a trailing one; an
            // existing copy is overwritten.
            File.Copy(project.vp.loadedProgramPath + @"\" + nomeFile, project.vp.temporaryUserPathAndFolderName + cartellaWorking + nomeFile, true);
        }

        /// <summary>
        /// Lays out the panels: downward from PrimaLogicaMostrata, or upward from
        /// UltimaLogicaMostrata after redraw_Logics_fromBottom, until the visible height is
        /// filled or the list ends. Panels are created on demand, and unused ones are hidden.
        /// </summary>
        public void aggiornaLogiche()
        {
            // pannello counts the panels used in this pass; every created panel from this count
            // onward is hidden after layout.
            int pannello = 0;
            int altezzaDisponibile = logiche2.Size.Height;
            // Panels get the width of the area minus the scroll bar, the same width used when they
            // are created and resized.
            int larghezza = logiche2.Width - vScrollBarLogiche.Width;
            int presenti;
            int posY;
            int quanti;
            try
            {
                // With a filter on, positions count entries of the filtered list, and
                // numeroIstruzioneMostrata turns each back into an instruction index.
                presenti = (project.logiche.filtroVariabile != 0) ? project.logiche.elencoLogicheFiltrate.Count : project.logiche.programma.istruzioni.Count;
                // The direction is kept in logicDraw_Direction, so when neither flag is set the
                // previous direction is used again.
                if (project.logiche.redraw_Logics_fromBottom)
                    project.logiche.logicDraw_Direction = (int)Logiche.LogicDrawDir.LOGIC_DRAW_UP;
                else if (project.logiche.redraw_Logics_fromTop)
                    project.logiche.logicDraw_Direction = (int)Logiche.LogicDrawDir.LOGIC_DRAW_DOWN;
                // Both redraw flags and both partial markers are reset on every call; the partial
                // markers are set again by the layout below.
                project.logiche.redraw_Logics_fromTop = false;
                project.logiche.redraw_Logics_fromBottom = false;
                project.logiche.topLogic_Partial = false;
                project.logiche.bottomLogic_Partial = false;
                // Cleared at every redraw, before any panel is read.
                VarGlo.variabiliDB.clearInModbus();

                if (project.logiche.logicDraw_Direction == (int)Logiche.LogicDrawDir.LOGIC_DRAW_DOWN)
                {
                    // Clamps the anchor when the list has shrunk; on an empty list it becomes -1
                    // and the loop draws nothing.
                    if (project.logiche.PrimaLogicaMostrata >= presenti)
                        project.logiche.PrimaLogicaMostrata = presenti - 1;
                    project.logiche.UltimaLogicaMostrata = project.logiche.PrimaLogicaMostrata;
                    posY = 0;
                    // Each leggiLogica call gets the current y and returns the next one, so the
                    // loop stops once the returned y reaches the visible height.
                    for (int i = project.logiche.PrimaLogicaMostrata; i < presenti && posY < altezzaDisponibile; i++)
                    {
                        if (project.logiche._numeroPannelliLogicaCreati < pannello + 1)
                            creaLogiche(pannello + 1);
                        posY = project.logiche._logiche[pannello].leggiLogica(numeroIstruzioneMostrata(i), posY, larghezza);
                        project.logiche._logiche[pannello++].Visible = true;
                        project.logiche.UltimaLogicaMostrata = i;
                    }
                    // Example: height 600 and panels of 250 give y 250, 500, 750; the third panel
                    // overflows, so the bottom logic counts as partial.
                    project.logiche.bottomLogic_Partial = posY > altezzaDisponibile;
                }
                else
                {
                    if (project.logiche.UltimaLogicaMostrata >= presenti)
                        project.logiche.UltimaLogicaMostrata = presenti - 1;
                    // Fill from the bottom edge upward; if the list starts before the view is
                    // full, draw again from the top.
                    posY = altezzaDisponibile;
                    int i = project.logiche.UltimaLogicaMostrata;
                    // Panel 0 holds the bottom logic here, so in this direction panel order is the
                    // reverse of screen order.
                    for (; i >= 0 && posY > 0; i--)
                    {
                        if (project.logiche._numeroPannelliLogicaCreati < pannello + 1)
                            creaLogiche(pannello + 1);
                        posY = project.logiche._logiche[pannello].leggiLogica(numeroIstruzioneMostrata(i), posY, larghezza);
                        project.logiche._logiche[pannello++].Visible = true;
                        project.logiche.PrimaLogicaMostrata = i;
                    }
                    // A negative y means the topmost drawn logic is cut by the upper edge.
                    project.logiche.topLogic_Partial = posY < 0;
                    // Index 0 was reached with space still free above it, so the layout is redone
                    // downward from 0 to start the list at the top edge. This recursion happens
                    // once at most, since the nested call draws downward, and it also does the
                    // hiding and scroll bar work skipped by the return.
                    if (posY > 0)
                    {
                        project.logiche.logicDraw_Direction = (int)Logiche.LogicDrawDir.LOGIC_DRAW_DOWN;
                        project.logiche.PrimaLogicaMostrata = 0;
                        aggiornaLogiche();
                        return;
                    }
                }

                // Panels are never removed, only hidden, so they can be reused by later redraws.
                for (; pannello < project.logiche._numeroPannelliLogicaCreati; pannello++)
                    project.logiche._logiche[pannello].Visible = false;

                // Page size of the scroll bar: the logics fully shown.
                quanti = project.logiche.UltimaLogicaMostrata - project.logiche.PrimaLogicaMostrata + 1;
                // Example: first 4 and last 8 give 5; with either end cut the page size is 4.
                if (project.logiche.topLogic_Partial || project.logiche.bottomLogic_Partial)
                    quanti--;
                if (quanti < 1)
                    quanti = 1;
                // Maximum is updated before LargeChange and the position, so the new position
                // falls within the new range.
                aggiornaScrollBarMax();
                vScrollBarLogiche.LargeChange = quanti;
                aggiornaPosizioneScrollBar(project.logiche.PrimaLogicaMostrata);
            }
            catch
            {
                // On any exception the layout stops where it was, but the area is still refreshed
                // below.
                VarGlo.tracciaEccezioni("GetLogicUserControl:aggiornaLogiche\r\n");
            }
            logiche2.Refresh();
        }

        // Con il filtro attivo la posizione mostrata corrisponde all'indice nell'elenco filtrato
        private int numeroIstruzioneMostrata(int posizione)
        {
            // Example: filtered list [3, 7, 12] and position 1 give instruction 7.
            if (project.logiche.filtroVariabile != 0)
                return (int)project.logiche.elencoLogicheFiltrate[posizione];
            return posizione;
        }

        //Crea LogicaBase
        private void creaLogiche(int quante)
        {
            // Creates only the missing panels, so existing panels are reused.
            for (int i = project.logiche._numeroPannelliLogicaCreati; i < quante; i++)
            {
                // Created at the width the scroll bar leaves free; panel i is placed at y = i *
                // 150.
                project.logiche._logiche[i] = new LogicaBase(logiche2.Width - vScrollBarLogiche.Width, project);
                project.logiche._logiche[i].Size = new Size(logiche2.Width - vScrollBarLogiche.Width, project.logiche._logiche[i].Height);
                logiche2.Controls.Add(project.logiche._logiche[i]);
                project.logiche._logiche[i].ContextMenuStrip = contextMenuStripSinglePanel;
                project.logiche._logiche[i].Location = new Point(1, i * 150);
                // The counter goes up with each panel, so creation resumes after the last panel
                // made; _logiche must have room for quante entries.
                project.logiche._numeroPannelliLogicaCreati++;
            }
        }

        private void logiche2_Resize(object sender, EventArgs e)
        {
            // The handler does nothing until project is set.
            if (project != null)
            {
                for (int ii = 0; ii < project.logiche._numeroPannelliLogicaCreati; ii++)
                    project.logiche._logiche[ii].Size = new Size(logiche2.Width - vScrollBarLogiche.Width, project.logiche._logiche[ii].Height);

                // Redrawn after resizing, since narrower or wider panels change how many logics
                // fit.
                aggiornaLogiche();

                for (int ii = 0; ii < project.logiche._numeroPannelliLogicaCreati; ii++)
                    project.logiche._logiche[ii].Refresh();
            }
        }

        /// <summary>
        /// The Scroll event comes from the scroll bar itself, so move_byScrollBar is raised only
        /// when a scroll bar move changes the value.
        /// </summary>
        private void vScrollBarLogiche_Scroll(object sender, ScrollEventArgs e)
        {
            // Only moves made by the user are added to scrollBar_BalanceCnt in ValueChanged.
            if (e.NewValue != e.OldValue)
                project.vp.move_byScrollBar = true;
        }

        /// <summary>
        /// Maximum is the last 0-based index that can be shown first, counted in the filtered list
        /// when a filter is on.
        /// </summary>
        public void aggiornaScrollBarMax()
        {
            try
            {
                int numElementi = 0;

                if (project.logiche.filtroVariabile == 0)
                {
                    //nessun filtro ON
                    numElementi = project.logiche.programma.istruzioni.Count - 1;
                }
                else
                {
                    //filtro in uso
                    numElementi = project.logiche.elencoLogicheFiltrate.Count - 1;
                }
                // An empty list gives -1, raised to 0 so the scroll bar keeps a valid range.
                if (numElementi < 0) numElementi = 0;
                vScrollBarLogiche.Maximum = numElementi;
                vScrollBarLogiche.Refresh();
            }
            catch
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:aggiornaScrollBarMax\r\n");
            }
        }

        private void close_Click(object sender, EventArgs e)
        {
            // Hides the left panel; toolStripButtonLeft_Click shows it again.
            splitContainer1.Panel1Collapsed = true;
        }

        private void toolStripButtonLeft_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
        }

        public void comboBoxFiltroLabel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox myComboBox = (ComboBox)sender;

            // SelectedItem is null when nothing was picked, and the filter is then left as it was.
            if (myComboBox.SelectedItem != null)
            {
                aggiornaFiltroVariabili(myComboBox.SelectedItem.ToString());
            }
        }

        public void aggiornaFiltroVariabili(String filtro)
        {
            // The filter key is the variable's absolute address; filtroVariabile 0 is read
            // everywhere as no filter.
            Variabile variabileFiltro = VarGlo.variabiliDB.get(filtro);

            if (variabileFiltro != null)
            {
                project.logiche.filtroVariabile = variabileFiltro.indirizzo_assoluto;
                project.logiche.variabileFiltroVariabile = variabileFiltro;
                project.logiche.primaLogicaMostrata_AggiornaScrollBar(0);
                project.logiche.LogicaSelezionata = 1;

                // Rebuilt from scratch: holds, in program order, the index of each instruction for
                // which trattaVariabile reports the filtered variable.
                project.logiche.elencoLogicheFiltrate.Clear();
                for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
                {
                    Istruzione ist = (Istruzione)project.logiche.programma.istruzioni[i];
                    if (ist.trattaVariabile(project.logiche.filtroVariabile))
                    {
                        project.logiche.elencoLogicheFiltrate.Add(i);
                    }
                }

                if (project.logiche.elencoLogicheFiltrate.Count != 0)
                {
                    aggiornaScrollBarMax();
                    project.logiche.redraw_Logics_fromTop = true;
                    project.logiche.aggiornaLogiche = true;
                    clearFilter.Text = project.vp.getString("logUC.left.clear");
                    clearFilter.Visible = true;
                    comboBoxFiltroLabel.Text = filtro;
                }
                else
                {
                    // clearFilterVariabili resets the combo and hides the clear button; the lines
                    // after it overwrite that, so the variable name and the "not used" message
                    // stay visible.
                    clearFilterVariabili();
                    clearFilter.Text = filtro + project.vp.getString("logUC.left.notused");
                    comboBoxFiltroLabel.Text = filtro;
                    clearFilter.Visible = true;
                }
            }
            else
            {
                // A name not found in variabiliDB acts like clearing the filter.
                clearFilterVariabili();
            }
        }

        private void clearFilter_Click(object sender, EventArgs e)
        {
            clearFilterVariabili();
            // Focus goes back to the filter combo for the next choice.
            comboBoxFiltroLabel.Focus();
        }

        public void focusPerTastiera()
        {
            tabControl1.Focus();
        }

        // Lascia il focus dei blocchi logici: i tasti tornano alla navigazione normale
        public void unfocus_LOGIC_BLOCKS()
        {
            // Clearing focusOn_LOGIC_BLOCK before moving focus to the tab control returns keys to
            // normal navigation.
            project.logiche.focusOn_LOGIC_BLOCK = false;
            focusPerTastiera();
        }

        private void clearFilterVariabili()
        {
            // With no filter on, only the combo and button texts below are reset.
            if (project.logiche.filtroVariabile != 0)
            {
                project.logiche.filtroVariabile = 0;
                project.logiche.variabileFiltroVariabile = null;
                try
                {
                    // The selected logic is mapped from its 1-based position in the filtered list
                    // back to its real index, so the view keeps the same logic after the filter is
                    // removed. An out-of-range position ends up in the catch, which resets the
                    // view to the first logic.
                    int indiceLogica = (int)project.logiche.elencoLogicheFiltrate[project.logiche.LogicaSelezionata - 1];
                    // The filtered list is still filled here; it is cleared only after this
                    // lookup.
                    project.logiche.primaLogicaMostrata_AggiornaScrollBar(indiceLogica);
                    project.logiche.LogicaSelezionata = project.logiche.PrimaLogicaMostrata + 1;
                }
                catch
                {
                    VarGlo.tracciaEccezioni("GetLogicUserControl:clearFilterVariabili\r\n");
                    project.logiche.primaLogicaMostrata_AggiornaScrollBar(0);
                    project.logiche.LogicaSelezionata = 1;
                }
                project.logiche.redraw_Logics_fromTop = true;
                project.logiche.aggiornaLogiche = true;
                project.logiche.elencoLogicheFiltrate.Clear();
                aggiornaScrollBarMax();
                // Set after Maximum is updated, so the value fits the unfiltered range.
                vScrollBarLogiche.Value = project.logiche.PrimaLogicaMostrata;
            }
            comboBoxFiltroLabel.Text = project.vp.getString("logUC.left.filter");
            clearFilter.Text = project.vp.getString("logUC.left.clear");
            clearFilter.Visible = false;
        }

        // All'avvio: tutti i tipi di variabile mostrati e nessun filtro sulle logiche
        private void reset_VarFilter_ForInit()
        {
            // Con cB_All spuntato (tutti i tipi spuntati) basta togliere il filtro: il clic li toglierebbe tutti
            if (cB_All.CheckState == CheckState.Checked)
                ClearFilter();
            else
                cB_All_Click(cB_All, EventArgs.Empty);
            // The search box is emptied and the logic filter cleared after the variable type
            // checkboxes are reset.
            tB_Search.Text = "";
            clearFilterVariabili();
        }

        // Numero, descrizioni e commenti delle logiche letti dal dialogo "vai a" (FormGoTo)
        private void riempiDescrizioniFB()
        {
            // Both arrays are indexed by instruction, so they need at least as many entries as the
            // program has instructions.
            project.vp.numeroIstruzioni = (uint)project.logiche.programma.istruzioni.Count;
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione ist = (Istruzione)project.logiche.programma.istruzioni[i];
                project.vp.arrayFB_Descrizioni[i] = ist.descrizione;
                project.vp.arrayFB_Commenti[i] = ist.commento;
            }
        }

        private void toolStripButtonMClose_Click(object sender, EventArgs e)
        {
            // SalvaIni stores the hidden state of the messages panel in the settings.
            splitContainerGeneral.Panel2Collapsed = true;
            VarGlo.vp.finestraMessaggiNascosta = true;
            project.impostazione.SalvaIni();
        }

        private void toolStripButtonMessage_Click(object sender, EventArgs e)
        {
            splitContainerGeneral.Panel2Collapsed = false;
            VarGlo.vp.finestraMessaggiNascosta = false;
            project.impostazione.SalvaIni();
        }

        public void controllaVisibilityPannelloMessaggi(Boolean collapsed)
        {
            // Sets only the panel, not finestraMessaggiNascosta or the settings.
            splitContainerGeneral.Panel2Collapsed = collapsed;
        }

        private void ladder_Click(object sender, EventArgs e)
        {
            // Toggles the view, updates the button through ladderSelectMode, schedules a redraw
            // for the next tick and saves the setting.
            VarGlo.vp.vistaLadder = !VarGlo.vp.vistaLadder;
            ladderSelectMode(VarGlo.vp.vistaLadder);
            project.logiche.aggiornaLogiche = true;
            project.impostazione.SalvaIni();
        }

        public void ladderSelectMode(Boolean newMode)
        {
            // Also sets the mode directly, so callers can apply a stored value without toggling
            // it.
            VarGlo.vp.vistaLadder = newMode;
            if (VarGlo.vp.vistaLadder)
            {
                ladderButtonOnOff.Text = project.vp.getString("logUC.left.ladderon");
                ladderButtonOnOff.BackColor = SystemColors.Control;
            }
            else
            {
                ladderButtonOnOff.Text = project.vp.getString("logUC.left.ladderoff");
                ladderButtonOnOff.BackColor = SystemColors.ControlDark;
            }
        }

        private void shortDescription_Click(object sender, EventArgs e)
        {
            // Toggled and then the button shows the new state; the redraw happens on the next
            // tick.
            VarGlo.vp.logiche_shortDescription = !VarGlo.vp.logiche_shortDescription;

            if (VarGlo.vp.logiche_shortDescription)
            {
                shortDescription.Text = project.vp.getString("logUC.left.descriptionon");
                shortDescription.BackColor = SystemColors.ControlDark;
            }
            else
            {
                shortDescription.Text = project.vp.getString("logUC.left.descriptionoff");
                shortDescription.BackColor = SystemColors.Control;
            }

            project.logiche.aggiornaLogiche = true;
            project.impostazione.SalvaIni();
        }

        private void buttonInsertLogic_Click(object sender, EventArgs e)
        {
            // Inserts a logic through insertNewLogic with true.
            insertNewLogic(true);
        }

        private void adGridVars_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header row clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            // ColumnIndex -1 is the row header.
            if (e.ColumnIndex == -1)
            {
                // Row header: rename/modify the variable on that row.
                adGridVars.ClearSelection();
                adGridVars.Rows[e.RowIndex].Selected = true;
                // The cell event arguments are passed along as the EventArgs of the rename
                // handler.
                toolSMI_RenameVariable_Click(sender, e);
            }
            else
            {
                // Data cell: filter the logic list to the variable on that row and show the list.
                aggiornaFiltroVariabili(adGridVars.Rows[e.RowIndex].Cells[0].Value.ToString());
                // Switches to the logic list after the filter has been applied.
                GoToList();
            }
        }

        public void GeneraCrossReference()
        {
            // The list is rebuilt from scratch on each call from the variables table, then shown
            // in textBoxTrace.
            project.vp.crossreference.Clear();
            int n;
            // Row count read once; rows added while the loop runs are not included.
            n = dataSetVars.Tables[0].Rows.Count;
            string rigaCross = "";
            bool troviR = false;
            bool troviW = false;
            string crossLettura = "";
            string crossScrittura = "";
            string nomeVariabile = "";
            string descrizioneVariabile = "";

            rigaCross = "---------------------------------------------------------------";
            project.vp.crossreference.Add(rigaCross);
            rigaCross = "VARIABLES CROSS REFERENCE";
            project.vp.crossreference.Add(rigaCross);
            rigaCross = "---------------------------------------------------------------";
            project.vp.crossreference.Add(rigaCross);
            rigaCross = "";
            project.vp.crossreference.Add(rigaCross);

            for (int i = 0; i < n; i++)
            {
                // Relies on column order: 0 name, 8 writes, 9 reads, 10 description.
                crossLettura = dataSetVars.Tables[0].Rows[i][9].ToString(); // Cross reference R
                crossScrittura = dataSetVars.Tables[0].Rows[i][8].ToString(); // Cross reference W
                nomeVariabile = dataSetVars.Tables[0].Rows[i][0].ToString(); // Name
                descrizioneVariabile = dataSetVars.Tables[0].Rows[i][10].ToString(); // Description

                troviR = false;
                if (crossLettura != "")
                    troviR = true;
                troviW = false;
                if (crossScrittura != "")
                    troviW = true;

                // Only variables read or written somewhere are listed. Example: a variable with a
                // description and reads only gives its name line with the description in brackets,
                // an R line, then a blank line.
                if (troviR || troviW)
                {
                    rigaCross = nomeVariabile;
                    if (descrizioneVariabile != "")
                    {
                        rigaCross = rigaCross + " - [" + descrizioneVariabile + "]";
                    }
                    project.vp.crossreference.Add(rigaCross);
                    if (troviR)
                    {
                        rigaCross = "          R | " + crossLettura;
                        project.vp.crossreference.Add(rigaCross);
                    }
                    if (troviW)
                    {
                        rigaCross = "          W | " + crossScrittura;
                        project.vp.crossreference.Add(rigaCross);
                    }
                    rigaCross = "";
                    project.vp.crossreference.Add(rigaCross);
                }
            }

            // The whole text box content is replaced by the list.
            textBoxTrace.Lines = project.vp.crossreference.ToArray();
        }
    }
}
