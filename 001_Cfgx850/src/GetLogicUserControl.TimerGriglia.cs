/*
 * Keeps the logic editor panel in step with the project, driven mainly by a periodic tick.
 * timer1_Tick refreshes focus and undo/redo state, mirrors the program's modified flag, answers
 * save requests in embedded mode, and redraws the logic list whenever
 * project.logiche.aggiornaLogiche has been set. Most handlers here do not redraw themselves: they
 * change shared fields on project.logiche (the variable filter, PrimaLogicaMostrata,
 * LogicaSelezionata, elencoLogicheFiltrate) and raise aggiornaLogiche, and the next tick draws the
 * result while the logic tab is selected. The global variables grid relies on call order.
 * CellEnter records the row's name in variabileInEdit, and CellLeave and CellValueChanged compare
 * against it to rename entries in VarGlo.variabiliDB. New logics are added through a chooser panel
 * whose insertAfter visibility tells newLogicAction whether to insert before or after the
 * selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;

namespace Cfg_x850
{
    [Guid("7672BFCF-DE74-4129-B34C-79AD0C122579")]
    [ProgId("GetLogic_160.GetLogicUserControl")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        /// <summary>
        /// Runs once per timer interval and does, in order: focus bookkeeping, undo/redo refresh,
        /// then either embedded-mode sync and save handling or target checks, and finally the
        /// redraw of the logic list when the logic tab is showing. Because handlers elsewhere only
        /// set flags, this tick is where their changes become visible.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            String pathFile;
            String cartella;
            String pathUtilizzato;            

            // Label choice: focus inside this control shows VarGlo.chiHaFocus. Otherwise, with no
            // simulator the label shows "no focus". With a simulator that has focus it shows
            // "simulatore". With a simulator that lacks focus the label keeps whatever text it
            // already had.
            VarGlo.focusSuLogic = VarGlo.cercaUnFocus(this);

            if (VarGlo.focusSuLogic)
                chiHaFocus.Text = VarGlo.chiHaFocus;
            else
                if (project.simulatore != null)
            {
                if (VarGlo.cercaUnFocus(project.simulatore))
                    chiHaFocus.Text = "simulatore";
            }
            else
                chiHaFocus.Text = "no focus";


            // Counts consecutive ticks showing "no focus". The pre-increment means focus is pulled
            // back to the filter combo on the 201st such tick, and the count then restarts. Any
            // tick with focus somewhere resets it.
            if (chiHaFocus.Text == "no focus")
            {
                if (++contaRitardo > 200)
                {
                    contaRitardo = 0;
                    comboBoxFiltroLabel.Focus();
                }
            }
            else
                contaRitardo = 0;


            // Undo/redo buttons and position labels are re-read every tick, so they follow changes
            // made by any code that touches VarGlo.undoRedoLogiche.
            toolStripButtonUndo.Enabled = VarGlo.undoRedoLogiche.undoPossibile();
            toolStripButtonRedo.Enabled = VarGlo.undoRedoLogiche.redoPossibile();
            posizioneUndo.Text = VarGlo.undoRedoLogiche.posizioneUndo.ToString();
            posizioneRedo.Text = VarGlo.undoRedoLogiche.posizioneRedo.ToString();

            // icon selects the tab-specific work below: 1 for the logic tab, 2 for the variable
            // tab, 0 otherwise. Only case 1 has work in the switch.
            int icon = 0;

            if (project.vp.EmbeddedMode())
            {
                // primoGiroFatto makes the initial focus move happen on the first embedded tick
                // only.
                if (!primoGiroFatto)
                {
                    comboBoxFiltroLabel.Focus();
                    primoGiroFatto = true;
                }

                // Called every embedded tick, so Modbus connect or disconnect follows the host
                // connection flags within one interval.
                ControlConnectionFromGFeXpress();
                
                // project.vp.modificato mirrors the program's flag. The UI is touched only when
                // the two differ, and the mirror is then updated, so each transition is handled
                // once. A change to true also sets the global save and sync flags. A change to
                // false only resets the button colour and label and leaves those globals as they
                // are.
                if (project.vp.modificato != project.logiche.programma.modificato)
                {
                    if (project.logiche.programma.modificato == true)
                    {
                        toolStripButtonDownload.BackColor = Color.Orange;

                        programModifiedToolStripStatusLabel.Visible = true;
                        VarGlo.LogiIsToSave = true;
                        VarGlo.LogiIsToSync = true;

                    }
                    else
                    {
                        toolStripButtonDownload.BackColor = Color.White;
                        programModifiedToolStripStatusLabel.Visible = false; 
                    }

                    project.vp.modificato = project.logiche.programma.modificato;
                }

                // Save handshake: a request raised in VarGlo.vp is served here. saveExecuted
                // becomes true only when SaveProgram succeeds and every copy below completes, or
                // when the program folder does not exist. A false return from SaveProgram skips
                // the copies and leaves saveExecuted untouched.
                if (VarGlo.vp.saveRequest)
                {
                    if (Directory.Exists(project.vp.loadedProgramPath))
                    {
                        if (project.logiche.programma.SaveProgram(false))
                        {
                            try
                            {
                            if (project.vp.loadedProgramName != "")
                            {
                                cartella = project.vp.loadedProgramName;
                                pathUtilizzato = project.vp.loadedProgramPath;
                                // Source path is the program folder plus the loaded name. With
                                // folder P and name N, P\N is copied to the temporary user
                                // folder's .working\program\N.
                                pathFile = pathUtilizzato + @"\" + cartella;
                                // The copy overwrites the file in the .working program folder. If
                                // the source file is missing, File.Copy throws, and the catch
                                // below leaves saveExecuted unset.
                                System.IO.File.Copy(pathFile, project.vp.temporaryUserPathAndFolderName() + @"\.working\program\" + cartella, true);
                            }

                            // cfg.csv and testi.csv are copied into .working\retained even when
                            // the program name is empty. An exception on any copy skips the
                            // remaining copies and the saveExecuted assignment.
                            cartella = "cfg.csv";
                            pathUtilizzato = project.vp.loadedProgramPath;
                            pathFile = pathUtilizzato + @"\" + cartella;
                            System.IO.File.Copy(pathFile, project.vp.temporaryUserPathAndFolderName() + @"\.working\retained\" + cartella, true);

                            cartella = "testi.csv";
                            pathUtilizzato = project.vp.loadedProgramPath;
                            pathFile = pathUtilizzato + @"\" + cartella;
                            System.IO.File.Copy(pathFile, project.vp.temporaryUserPathAndFolderName() + @"\.working\retained\" + cartella, true);

                            project.vp.saveExecuted = true;
                            }
                            catch
                            {
                                // The exception is only traced. The completion flags after this
                                // block still run, so the request is answered either way.
                                VarGlo.tracciaEccezioni("GetLogicUserControl:timer1_Tick\r\n");
                            }
                        }
                    }
                    else
                    {
                        // A missing program folder is reported as executed, with no save or copy
                        // attempted.
                        project.vp.saveExecuted = true;
                    }
                    // These three steps run for every request seen, whatever the outcome, so
                    // saveRequest is consumed exactly once and the splash is closed.
                    VarGlo.vp.saveTerminated = true;
                    VarGlo.vp.saveRequest = false;
                    CloseSplash();
                }
            }
            else
            {
                // Outside embedded mode the download button is only ever hidden here. It is hidden
                // when no instrument is present, or when the target type read from the target
                // differs from the one read from the PC.
                int candidat = 0;
                int candidat2 = 0;
                if (!VarGlo.strumentoPresente)
                    toolStripButtonDownload.Visible = false;
                else
                {
                    candidat = VarGlo.tipoTargetLettodaTarget();
                    candidat2 = VarGlo.tipoTargetLettodaPc();

                    if (candidat2 != candidat)
                        toolStripButtonDownload.Visible = false;
                }
            }

            // Global counter bumped once per tick.
            VarGlo.freeCountTimer++;

            if (tabControl1.SelectedTab == tabPage2Logical)
            {
                icon = 1;
            }
            else
                if (tabControl1.SelectedTab == tabPage3Variable)
                {
                    icon = 2;
                }


            Stopwatch sw;
            Boolean continua;
            int cicli;


            switch (icon)
            {
                case 1:
                    //tempo elaborazione logica
                    if (project.logiche.aggiornaLogiche)
                    {
                        // The flag is cleared before drawing, so a request raised during the
                        // redraw survives and triggers another redraw on the next tick.
                        project.logiche.aggiornaLogiche = false;
                        sw = new Stopwatch();
                        sw.Start();
                        continua = true;
                        cicli = 0;
                        // Redraws, then checks that the selected logic (1-based) is inside the
                        // visible window (PrimaLogicaMostrata is 0-based). If it is at or above
                        // the top, or past the bottom, or is the partly shown last row, the view
                        // is scrolled so it sits at the top and the loop draws again. The cicli
                        // check stops the loop after the 11th redraw. Example: selected 5 with
                        // first shown 6 scrolls to 4. The next pass finds 5 > 4 and stops if 5 is
                        // not below the window.
                        while (continua)
                        {
                            aggiornaLogiche();
                            numeroAggiornamentiLogiche++;
                            if (++cicli > 10)
                                continua = false;
                            if (VarGlo.getLogicPrjManager.logiche.LogicaSelezionata <= VarGlo.getLogicPrjManager.logiche.PrimaLogicaMostrata)
                            {
                                project.logiche.primaLogicaMostrata_AggiornaScrollBar(VarGlo.getLogicPrjManager.logiche.LogicaSelezionata - 1);
                            }
                            else if (VarGlo.getLogicPrjManager.logiche.LogicaSelezionata > (VarGlo.getLogicPrjManager.logiche.UltimaLogicaMostrata + 1) || (VarGlo.getLogicPrjManager.logiche.LogicaSelezionata == (VarGlo.getLogicPrjManager.logiche.UltimaLogicaMostrata + 1) && project.logiche.ultimaLogicaMostrataParzialmente))
                            {
                                project.logiche.primaLogicaMostrata_AggiornaScrollBar(VarGlo.getLogicPrjManager.logiche.LogicaSelezionata - 1);
                            }
                            else
                            {
                                continua = false;
                            }
                        }
                        sw.Stop();
                        TimeSpan ts = sw.Elapsed;
                    }

                    // Both simulator flags must be on. Then a target version of 150 or more gets
                    // the localized label, and a lower version gets a fixed warning text and a
                    // coral background.
                    if (VarGlo.SIMULATOR_EN && VarGlo.SIMULATOR_DI_EN)
                    {
                        if (VarGlo.versioneDelTarget >= 150)
                        {
                            openSimulatorForm.Text = project.vp.getString("logUC.left.simulator");
                        }
                        else
                        {
                            openSimulatorForm.Text = "simulator, check en!";
                            openSimulatorForm.BackColor = Color.Coral;
                        }
                    }
                    else
                        openSimulatorForm.Text = project.vp.getString("logUC.left.simulatordisabled");

                    break;
            }
        }

        /// <summary>
        /// With the host connection up and no error, the file menu item is enabled and Modbus is
        /// connected when not yet connected or when the Modbus task has completed. Since this runs
        /// every tick, a completed task leads to a new connect on the following tick. With the
        /// connection up but an error flagged, nothing changes. With the connection down, the item
        /// is disabled and an open Modbus link is closed.
        /// </summary>
        private void ControlConnectionFromGFeXpress()
        {
            if (project.vp.GFExpressConnection)
            {
                if (project.vp.GFExpressConnectionError == false)
                {
                    toolStripMIGeneralFileRR.Enabled = true;
                    if (!project.vp.modbusConnesso
                        || VarGlo.vp.taskModbus.IsCompleted
                        )
                    {
                        modbus_goConnect(true);
                        listOpe_Online();
                    }
                }
            }
            else
            {
                toolStripMIGeneralFileRR.Enabled = false;
                if (project.vp.modbusConnesso)
                {
                    modbus_goDisconnect(true);
                    listOpe_Offline();
                }
            }
        }

        /// <summary>
        /// Handles only column 1 of the variables grid. Enter queues a direct online write: the
        /// variable's Modbus address goes in directOnLinepar1, the boolean value in
        /// directOnLinepar3, and command 100 in directOnLineCommand on project.logiche. The write
        /// is not sent here. Any other key is appended to the cell text.
        /// </summary>
        private void grigliaElencoVariabiliGlobali_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridView myView = (DataGridView)sender;
            DataGridViewRow gridRow = myView.CurrentRow;
            DataGridViewCell cell = myView.CurrentCell;

            if (cell.ColumnIndex == 1)
            {
                switch (e.KeyChar)
                {
                    case '\r':
                        // The write is queued only while Modbus is online. Offline, Enter does
                        // nothing here.
                        if (project.vp.modbusOnline)
                        {
                            DataGridViewCell rowVar = gridRow.Cells[0];
                            String varName = rowVar.Value.ToString();
                            Variabile var = VarGlo.variabiliDB.get(varName);

                            project.logiche.directOnLinepar1 = (int)var.indirizzoModbus;

                            // Only the exact text "0" means false. "00", "1" or "x" all give true.
                            if (cell.Value.ToString() == "0")
                                project.logiche.directOnLinepar3 = false;
                            else
                                project.logiche.directOnLinepar3 = true;

                            project.logiche.directOnLineCommand = 100;
                        }
                        break;
                    default:
                        cell.Value = cell.Value + e.KeyChar.ToString();
                        break;
                }
            }

        }


        /// <summary>
        /// Leaving a cell compares column 0 with the name captured in CellEnter. If they differ and
        /// the old name exists, the same Variabile object is renamed. It is removed from the DB and
        /// the type lists under the old key, nome is changed, and it is re-added under the new one.
        /// The removal must come first because lookups are by name. An empty name in column 0 skips
        /// everything.
        /// </summary>
        private void grigliaElencoVariabiliGlobali_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView myView = (DataGridView)sender;
            DataGridViewRow gridRow = myView.CurrentRow;
            DataGridViewCell cell = myView.CurrentCell;

            DataGridViewCell rowVar = gridRow.Cells[0];
            String varName = rowVar.EditedFormattedValue.ToString();

            if (varName != "")
            {
                if (project.logiche.variabileInEdit != varName)
                {
                    if (VarGlo.variabiliDB.contains(VarGlo.getLogicPrjManager.logiche.variabileInEdit))
                    {
                        Variabile varOld = VarGlo.variabiliDB.get(VarGlo.getLogicPrjManager.logiche.variabileInEdit);
                        VarGlo.variabiliDB.remove(VarGlo.getLogicPrjManager.logiche.variabileInEdit);
                        VarGlo.variabili().togliVariabileDaListaTipi(varOld);
                        varOld.nome = varName;
                        VarGlo.variabiliDB.add(varOld);
                        VarGlo.variabili().inserisciVariabileInListaTipi(varOld);
                        project.logiche.aggiornaLogiche = true;

                        // The filter combo's list is rebuilt so it offers the new name. The
                        // program and the global data are then marked modified.
                        VarGlo.variabili().generatingComboBoxFiltroLabelInputList();

                        project.logiche.programma.modificato = true;
                        VarGlo.DatiLogiModificati = true;

                    }
                }

                // Runs on every cell leave, renamed or not: the comment in column 9 is written
                // into the description of the variable now named in column 0, and a redraw is
                // requested.
                Variabile nuovaVar = VarGlo.variabiliDB.get(varName);
                if (nuovaVar != null)
                {
                    DataGridViewCell cellaCommento = gridRow.Cells[9];
                    nuovaVar.descrizione = cellaCommento.EditedFormattedValue.ToString();
                    project.logiche.aggiornaLogiche = true;
                }
            }
        }

        /// <summary>
        /// Records the row's current name before any edit. CellLeave uses it as the old name when
        /// deciding on a rename.
        /// </summary>
        private void grigliaElencoVariabiliGlobali_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView myView = (DataGridView)sender;
            DataGridViewRow gridRow = myView.CurrentRow;
            DataGridViewCell cell = myView.CurrentCell;

            DataGridViewCell rowVar = gridRow.Cells[0];
            project.logiche.variabileInEdit = rowVar.FormattedValue.ToString();
        }

        private void grigliaElencoVariabiliGlobali_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView myView = (DataGridView)sender;
            DataGridViewRow gridRow = myView.CurrentRow;
            DataGridViewCell cell = myView.CurrentCell;

            if (cell != null)
            {
                DataGridViewCell rowVar = gridRow.Cells[0];
                String nomeVariabile = rowVar.FormattedValue.ToString();
            }
        }

        private void grigliaElencoVariabiliGlobali_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView myView = (DataGridView)sender;
            DataGridViewRow gridRow = myView.CurrentRow;
            DataGridViewCell cell = myView.CurrentCell;

            DataGridViewCell rowVar = gridRow.Cells[0];
        }

        /// <summary>
        /// Collapses the left panel. toolStripButtonLeft_Click below expands it again.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
        }

        private void toolStripButtonLeft_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;

        }

        /// <summary>
        /// Applies the filter with the chosen item's text. Nothing happens when no item is
        /// selected.
        /// </summary>
        public void comboBoxFiltroLabel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox myComboBox = (ComboBox)sender;

            if (myComboBox.SelectedItem != null)
            {
                aggiornaFiltroVariabili(myComboBox.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Looks the name up in VarGlo.variabiliDB. An unknown name clears any filter. A known one
        /// sets filtroVariabile to its absolute address, where 0 means no filter in
        /// clearFilterVariabili. It then rebuilds elencoLogicheFiltrate with the 0-based indexes of
        /// instructions for which trattaVariabile is true. Example: five instructions where only 1
        /// and 3 use the address give the list [1, 3].
        /// </summary>
        public void aggiornaFiltroVariabili(String filtro)
        {
            Variabile variabileFiltro = VarGlo.variabiliDB.get(filtro);

            if (variabileFiltro != null)
            {
                project.logiche.filtroVariabile = variabileFiltro.indirizzo_assoluto;
                project.logiche.variabileFiltroVariabile = variabileFiltro;
                // The view is reset to the first entry before the list is rebuilt, so the filtered
                // display starts at its top.
                project.logiche.primaLogicaMostrata_AggiornaScrollBar(0);
                project.logiche.LogicaSelezionata = 1;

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
                    // The scroll range is recomputed only after the list is filled, so it reflects
                    // the filtered count.
                    aggiornaScrollBarMax();
                    project.logiche.aggiornaLogiche = true;
                    clearFilter.Text = project.vp.getString("logUC.left.clear");
                    clearFilter.Visible = true;
                    comboBoxFiltroLabel.Text = filtro;
                }
                else
                {
                    // clearFilterVariabili hides the clear button and resets the combo text. The
                    // next three lines override both, so the button stays visible showing the name
                    // plus the "not used" text and the combo keeps the typed name.
                    clearFilterVariabili();
                    clearFilter.Text = filtro + project.vp.getString("logUC.left.notused");
                    comboBoxFiltroLabel.Text = filtro;
                    clearFilter.Visible = true;
                }
            }
            else
            {
                clearFilterVariabili();
            }
        }

        private void clearFilter_Click(object sender, EventArgs e)
        {
            clearFilterVariabili();
            comboBoxFiltroLabel.Focus();
        }

        public void focusPerTastiera()
        {
            tabControl1.Focus();
        }

        /// <summary>
        /// Acts only while a filter is active (filtroVariabile nonzero). It maps the selected
        /// position in the filtered list back to the real instruction index, so the same logic
        /// stays at the top once the filter is gone. Example: list [1, 3] with selection 2 gives
        /// index 3, then first shown 3 and selected 4. An out-of-range position throws, and the
        /// catch falls back to the first logic. The label and button texts are reset even with no
        /// filter active.
        /// </summary>
        private void clearFilterVariabili()
        {
            if (project.logiche.filtroVariabile != 0)
            {
                project.logiche.filtroVariabile = 0;
                project.logiche.variabileFiltroVariabile = null;
                try
                {
                    int indiceLogica = (int)project.logiche.elencoLogicheFiltrate[project.logiche.LogicaSelezionata - 1];
                    project.logiche.primaLogicaMostrata_AggiornaScrollBar(indiceLogica);
                    project.logiche.LogicaSelezionata = project.logiche.PrimaLogicaMostrata + 1;
                }
                catch
                {
                    VarGlo.tracciaEccezioni("GetLogicUserControl:clearFilterVariabili\r\n");
                    project.logiche.primaLogicaMostrata_AggiornaScrollBar(0);
                    project.logiche.LogicaSelezionata = 1;
                }
                project.logiche.aggiornaLogiche = true;
                // The list is emptied before the scroll range is recomputed, so the range covers
                // the full program again.
                project.logiche.elencoLogicheFiltrate.Clear();
                aggiornaScrollBarMax();
                // If this changes the value, vScrollBarLogiche_ValueChanged runs. It sets the same
                // first-shown and selected pair, unless nonAggiornareScrollBar is set.
                vScrollBarLogiche.Value = project.logiche.PrimaLogicaMostrata;
            }
            comboBoxFiltroLabel.Text = project.vp.getString("logUC.left.filter");
            clearFilter.Text = project.vp.getString("logUC.left.clear");
            clearFilter.Visible = false;
        }

        /// <summary>
        /// Enter applies the filter with the typed text. All keys are ignored while memScartaTasto
        /// is true.
        /// </summary>
        private void comboBoxFiltroLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            ComboBox myComboBox = (ComboBox)sender;

            if (memScartaTasto == false)
            {
                switch (e.KeyChar)
                {
                    case '\r':
                        aggiornaFiltroVariabili(myComboBox.Text);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Hides the message panel and stores the state with project.impostazione.SalvaIni().
        /// toolStripButtonMessage_Click does the reverse.
        /// </summary>
        private void toolStripButtonMClose_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Sets panel visibility only. Unlike the two buttons above, it neither changes
        /// finestraMessaggiNascosta nor saves.
        /// </summary>
        public void controllaVisibilityPannelloMessaggi(Boolean collapsed)
        {
            splitContainerGeneral.Panel2Collapsed = collapsed;
        }

        /// <summary>
        /// A double click on a row header of a data row, unless column 10 holds "*", builds
        /// "#Rename#" followed by columns 0, 4, 2, 9 and 11 joined by "#" and passes it to
        /// AddVariable. Example: A, X, 2, note, Y gives "#Rename#A#X#2#note#Y". A null cell value
        /// adds nothing between the separators. A double click on any other cell filters the logic
        /// list by that row's variable and calls GoToList.
        /// </summary>
        private void grigliaElencoVariabiliGlobali_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;

            if (columnIndex == -1)
            {
                if (rowIndex != -1 && grigliaElencoVariabiliGlobali.Rows[rowIndex].Cells[10].Value.ToString() != "*")
                {
                    String riga = "#Rename#"+
                                  grigliaElencoVariabiliGlobali.Rows[rowIndex].Cells[0].Value +
                                  "#" +
                                  grigliaElencoVariabiliGlobali.Rows[rowIndex].Cells[4].Value +
                                  "#" +
                                  grigliaElencoVariabiliGlobali.Rows[rowIndex].Cells[2].Value +
                                  "#" +
                                  grigliaElencoVariabiliGlobali.Rows[rowIndex].Cells[9].Value;

                    riga = riga + "#" + grigliaElencoVariabiliGlobali.Rows[rowIndex].Cells[11].Value;



                    AddVariable(riga);
                }
            }
            else
            {
                DataGridView myView = (DataGridView)sender;
                DataGridViewRow gridRow = myView.CurrentRow;
                DataGridViewCell cell = myView.CurrentCell;

                DataGridViewCell rowVar = gridRow.Cells[0];
                String varName = rowVar.Value.ToString();
                aggiornaFiltroVariabili(varName);
                GoToList();
            }
        }

        /// <summary>
        /// Toggles ladder view, updates the button, requests a redraw and saves the setting.
        /// </summary>
        private void ladder_Click(object sender, EventArgs e)
        {
            VarGlo.vp.vistaLadder = !VarGlo.vp.vistaLadder;
            ladderSelectMode(VarGlo.vp.vistaLadder);
            project.logiche.aggiornaLogiche = true;
            project.impostazione.SalvaIni();
        }

        /// <summary>
        /// Sets the flag as well as the button, so it can apply a stored mode directly. On uses the
        /// Control background and off uses ControlDark.
        /// </summary>
        public void ladderSelectMode(Boolean newMode)
        {
            VarGlo.vp.vistaLadder = newMode;
            if (VarGlo.vp.vistaLadder)
            {
                ladderButtonOnOff.Text = project.vp.getString("logUC.left.ladderon"); ;
                ladderButtonOnOff.BackColor = SystemColors.Control;

            }
            else
            {
                ladderButtonOnOff.Text = project.vp.getString("logUC.left.ladderoff");
                ladderButtonOnOff.BackColor = SystemColors.ControlDark;
            }

        }

        /// <summary>
        /// Toggles short descriptions. The colours here are the opposite of the ladder button: on
        /// is ControlDark, off is Control.
        /// </summary>
        private void shortDescription_Click(object sender, EventArgs e)
        {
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
            insertNewLogic(true);
        }

        /// <summary>
        /// Opens the new-logic chooser only while the program holds fewer than 200 instructions.
        /// The filter is cleared first so positions refer to real instruction indexes. The view
        /// scrolls when the first shown row is below the selection or more than two above it,
        /// targeting selected minus 2 and clamped at 0. Example: selected 5 with first shown 2
        /// scrolls to 3, while first shown 5 leaves it. insertAfter's visibility carries the
        /// before/after choice to newLogicAction.
        /// </summary>
        private void insertNewLogic(Boolean before)
        {
            if (project.logiche.programma.istruzioni.Count < 200)
            {
                clearFilterVariabili();
                if (project.logiche.PrimaLogicaMostrata < project.logiche.LogicaSelezionata || project.logiche.PrimaLogicaMostrata > (project.logiche.LogicaSelezionata + 2))
                {
                   project.logiche.primaLogicaMostrata_AggiornaScrollBar(project.logiche.LogicaSelezionata - 2);
                    
                    if (project.logiche.PrimaLogicaMostrata < 0)
                        project.logiche.primaLogicaMostrata_AggiornaScrollBar(0);
                    project.logiche.aggiornaLogiche = true;
                }

                insertAfter.Visible = !before;
                newLogic.Visible = true;
            }
            // Runs even when the 200 limit blocks the chooser.
            aggiornaScrollBarMax();
        }

        private void buttonNewLogic_Click(object sender, EventArgs e)
        {
            aggiungiLogicaInUltimaPosizione();
        }

        /// <summary>
        /// Same 200 limit. Scrolls to the last instruction, clamped to 0 for an empty program, and
        /// selects it using the 1-based count. Example: 12 instructions give first shown 11 and
        /// selected 12. insertAfter is made visible so the new logic goes after it.
        /// </summary>
        private void aggiungiLogicaInUltimaPosizione()
        {
            if (project.logiche.programma.istruzioni.Count < 200)
            {
                clearFilterVariabili();
                project.logiche.primaLogicaMostrata_AggiornaScrollBar(project.logiche.programma.istruzioni.Count - 1);
                if (project.logiche.PrimaLogicaMostrata < 0)
                    project.logiche.primaLogicaMostrata_AggiornaScrollBar(0);

                project.logiche.LogicaSelezionata = project.logiche.programma.istruzioni.Count;

                newLogic.Visible = true;
                project.logiche.aggiornaLogiche = true;
                insertAfter.Visible = true;
                aggiornaScrollBarMax();
            }
        }

        /// <summary>
        /// Cancels the chooser without adding anything.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            newLogic.Visible = false;
            spegniPannelliSelezioneNewLogic();
        }

        /// <summary>
        /// Wires each picture box to a fixed type code for addInstruction. The OR and AND pairs
        /// share codes 2 and 3. Each call adds further handlers, so calling this twice would insert
        /// two logics per click.
        /// </summary>
        private void initActionNewLogic()
        {
            pictureBoxNew4OR.Click += (object sender, EventArgs e) => newLogicAction(2);
            pictureBoxNew4AND.Click += (object sender, EventArgs e) => newLogicAction(3);

            pictureBoxNew4ORbis.Click += (object sender, EventArgs e) => newLogicAction(2);
            pictureBoxNew4ANDbis.Click += (object sender, EventArgs e) => newLogicAction(3);

            pictureBoxNewLOGIC1.Click += (object sender, EventArgs e) => newLogicAction(0);
            pictureBoxNewLOGIC2.Click += (object sender, EventArgs e) => newLogicAction(1);
            pictureBoxRtrig.Click += (object sender, EventArgs e) => newLogicAction(34);
            pictureBoxFtrig.Click += (object sender, EventArgs e) => newLogicAction(35);
            pictureBoxNewSR.Click += (object sender, EventArgs e) => newLogicAction(32);
            pictureBoxNewRS.Click += (object sender, EventArgs e) => newLogicAction(33);

            pictureBoxNewAdd.Click += (object sender, EventArgs e) => newLogicAction(4);
            pictureBoxNewSub.Click += (object sender, EventArgs e) => newLogicAction(5);
            pictureBoxNewMul.Click += (object sender, EventArgs e) => newLogicAction(6);
            pictureBoxNewDiv.Click += (object sender, EventArgs e) => newLogicAction(7);

            pictureBoxNewAvg.Click += (object sender, EventArgs e) => newLogicAction(8);
            pictureBoxNewMin.Click += (object sender, EventArgs e) => newLogicAction(9);
            pictureBoxNewMax.Click += (object sender, EventArgs e) => newLogicAction(10);

            pictureBoxNewSqr.Click += (object sender, EventArgs e) => newLogicAction(11);

            pictureBoxNewLog10.Click += (object sender, EventArgs e) => newLogicAction(12);
            pictureBoxNewLogn.Click += (object sender, EventArgs e) => newLogicAction(13);

            pictureBoxNewExp_E_X.Click += (object sender, EventArgs e) => newLogicAction(21);
            pictureBoxNewExp_X_Y.Click += (object sender, EventArgs e) => newLogicAction(22);

            pictureBoxNewMinLatch.Click += (object sender, EventArgs e) => newLogicAction(14);
            pictureBoxNewMaxLatch.Click += (object sender, EventArgs e) => newLogicAction(15);
            pictureBoxNewSH.Click += (object sender, EventArgs e) => newLogicAction(16);

            pictureBoxNewSel.Click += (object sender, EventArgs e) => newLogicAction(25);

            pictureBoxNewAvgT.Click += (object sender, EventArgs e) => newLogicAction(38);
            pictureBoxNewRangeLimit.Click += (object sender, EventArgs e) => newLogicAction(36);


            pictureBoxNewTimerOn.Click += (object sender, EventArgs e) => newLogicAction(19);
            pictureBoxNewTimerOff.Click += (object sender, EventArgs e) => newLogicAction(20);
            pictureBoxNewTimerBlink.Click += (object sender, EventArgs e) => newLogicAction(37);
            pictureBoxNewCounterUp.Click += (object sender, EventArgs e) => newLogicAction(17);
            pictureBoxNewCounterDown.Click += (object sender, EventArgs e) => newLogicAction(18);

            pictureBoxNewCmpMagg.Click += (object sender, EventArgs e) => newLogicAction(26);
            pictureBoxNewCmpMin.Click += (object sender, EventArgs e) => newLogicAction(27);
            pictureBoxNewCmpMaggUg.Click += (object sender, EventArgs e) => newLogicAction(28);
            pictureBoxNewCmpMinUg.Click += (object sender, EventArgs e) => newLogicAction(29);
            pictureBoxNewCmpUg.Click += (object sender, EventArgs e) => newLogicAction(30);
            pictureBoxNewCmpNeq.Click += (object sender, EventArgs e) => newLogicAction(31);

            pictureBoxNewF0.Click += (object sender, EventArgs e) => newLogicAction(23);
        }

        /// <summary>
        /// Inserts the chosen type, using insertAfter.Visible as the after flag. It then closes the
        /// chooser and its sub-panels and recomputes the scroll range for the new count.
        /// </summary>
        private void newLogicAction(uint logicType)
        {
            project.logiche.programma.addInstruction(insertAfter.Visible, logicType);
            newLogic.Visible = false;
            spegniPannelliSelezioneNewLogic();
            aggiornaScrollBarMax();
        }

        /// <summary>
        /// Every sub-panel opens 3 pixels to the right of newLogicGeneric. The logic and math
        /// panels align with newLogicGeneric's top, the others with their own button's top. The
        /// others are hidden first so only one shows.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {//panelLogic

            spegniPannelliSelezioneNewLogic();
            panelLogic.Size = new Size(580, 147);
            panelLogic.Location = new Point(newLogicGeneric.Location.X + newLogicGeneric.Width +3 , newLogicGeneric.Location.Y);
            panelLogic.Visible = true;
        }

        private void newMathGeneric_Click(object sender, EventArgs e)
        {
            spegniPannelliSelezioneNewLogic();
            panelMath.Size = new Size(580, 382);
            panelMath.Location = new Point(newLogicGeneric.Location.X + newLogicGeneric.Width + 3, newLogicGeneric.Location.Y);
            panelMath.Visible = true;
        }


        private void newTimerCounter_Click(object sender, EventArgs e)
        {
            spegniPannelliSelezioneNewLogic();
            panelTimerCounter.Size = new Size(580, 147);
            panelTimerCounter.Location = new Point(newLogicGeneric.Location.X + newLogicGeneric.Width + 3, newTimerCounter.Location.Y);
            panelTimerCounter.Visible = true;

        }

        private void button5_MouseEnter(object sender, EventArgs e)
        {
            spegniPannelliSelezioneNewLogic();
            panelComparation.Size = new Size(580, 147);
            panelComparation.Location = new Point(newLogicGeneric.Location.X + newLogicGeneric.Width + 3, newComparation.Location.Y);
            panelComparation.Visible = true;
        }

        private void newOther_MouseEnter(object sender, EventArgs e)
        {
            spegniPannelliSelezioneNewLogic();
            panelOther.Size = new Size(580, 72);
            panelOther.Location = new Point(newLogicGeneric.Location.X + newLogicGeneric.Width + 3, newOther.Location.Y);
            panelOther.Visible = true;
        }

        /// <summary>
        /// Hides all five sub-panels. Every panel opener calls it first.
        /// </summary>
        private void spegniPannelliSelezioneNewLogic()
        {
            panelLogic.Visible = false;
            panelMath.Visible = false;
            panelTimerCounter.Visible = false;
            panelComparation.Visible = false;
            panelOther.Visible = false;
        }

        /// <summary>
        /// Rebuilds the program's cross reference when a click leaves the variable tab selected.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage3Variable)
                project.logiche.programma.crossReference();
        }

        /// <summary>
        /// Toggles direct online mode and relabels its button from the localized strings.
        /// </summary>
        private void directOnLine_Click(object sender, EventArgs e)
        {
            project.logiche.modeDirectOnLine = !project.logiche.modeDirectOnLine;
            if (project.logiche.modeDirectOnLine)
                buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineon");
            else
                buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineoff");
        }

        /// <summary>
        /// Ignores changes while the grid is being filled (grigliaVariabiliInAggiornamento) and on
        /// the header row. A changed name in column 0 renames the variable whose old name is
        /// newVar.renamingName, keeping the DB and type lists in step by removing and re-adding.
        /// Other columns update the variable found by the name in column 0. A name missing from the
        /// DB shows a message box.
        /// </summary>
        private void grigliaElencoVariabiliGlobali_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (project!=null && !project.logiche.grigliaVariabiliInAggiornamento)
            {
                if (e.RowIndex != -1)
                {
                    DataGridView myView = (DataGridView)sender;
                    DataGridViewRow gridRow = myView.CurrentRow;
                    DataGridViewCell cell = myView.CurrentCell;

                    DataGridViewCell rowVar = gridRow.Cells[0];
                    String varName = rowVar.Value.ToString();
                    Variabile var;


                    if (cell.ColumnIndex == 0 && newVar.renamingName != varName)
                    {
                        var = VarGlo.variabiliDB.get(newVar.renamingName);
                        if (var != null)
                        {
                            VarGlo.variabili().togliVariabileDaListaTipi(var);
                            var.nome = varName;
                            VarGlo.variabiliDB.remove(newVar.renamingName);
                            VarGlo.variabiliDB.add(var);
                            VarGlo.variabili().inserisciVariabileInListaTipi(var);
                        }

                    }
                    else
                    {
                        var = VarGlo.variabiliDB.get(varName);

                        if (var != null)
                        {
                            switch (cell.ColumnIndex)
                            {
                                // Column 2 sets the digits after the decimal point for numeric
                                // types only. The cell is then rewritten with the stored value, so
                                // Alarm, Program and Image variables, or an ignored input, show
                                // their current setting again.
                                case 2:
                                    switch (var.tipo)
                                    {
                                        case tipoVar.Register:
                                        case tipoVar.Ret_Register:
                                        case tipoVar.Real:
                                        case tipoVar.Ret_Real:
                                        case tipoVar.Ret_Func_Register:

                                            UInt32 commaP = 0;
                                            // A failed parse leaves 0, so "abc" or "-1" set the
                                            // value to 0.
                                            UInt32.TryParse(cell.Value.ToString(), out commaP);
                                            var.comma(commaP);
                                            break;
                                        case tipoVar.Alarm:
                                        case tipoVar.Program:
                                        case tipoVar.Image:
                                            break;
                                    }

                                    cell.Value = var.comma().ToString();
                                    break;
                                // Same queued online write as the Enter key in
                                // grigliaElencoVariabiliGlobali_KeyPress, run when the value in
                                // column 1 is committed.
                                case 1:
                                    if (project.vp.modbusOnline)
                                    {
                                        project.logiche.directOnLinepar1 = (int)var.indirizzoModbus;

                                        if (cell.Value.ToString() == "0")
                                            project.logiche.directOnLinepar3 = false;
                                        else
                                            project.logiche.directOnLinepar3 = true;

                                        project.logiche.directOnLineCommand = 100;
                                    }
                                    break;
                                // A comment change in column 9 only marks the program and the
                                // global data modified. The text itself is copied on cell leave.
                                case 9:
                                    project.logiche.programma.modificato = true;
                                    VarGlo.DatiLogiModificati = true;
                                    break;
                            }
                        }
                        else
                        {
                            MessageBox.Show(varName + " is Null");
                        }
                    }
                }
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// Sets the scroll bar directly. A change raises vScrollBarLogiche_ValueChanged, which
        /// moves the view and the selection.
        /// </summary>
        public void aggiornaPosizioneScrollBar(int posizione)
        {
            vScrollBarLogiche.Value = posizione;
        }

        /// <summary>
        /// Clamps a negative start to 0, moves the first shown logic through the manager, and
        /// copies the resulting position into the scroll bar. It also requests a redraw, since the
        /// assignment alone may raise no event.
        /// </summary>
        public void spostaScrollBar(int primaLogica)
        {
            //------------
            // attenzione serve per toccare la scroll bar e refreshare la form delle
            // logiche. Per originare un evento bisogna anche toccare con il mouse la
            // scroll bar per cui forziamo
            if (primaLogica < 0)
                primaLogica = 0;
            VarGlo.getLogicPrjManager.logiche.primaLogicaMostrata_AggiornaScrollBar(primaLogica);
            vScrollBarLogiche.Value = VarGlo.getLogicPrjManager.logiche.PrimaLogicaMostrata;
            VarGlo.getLogicPrjManager.logiche.aggiornaLogiche = true;
        }

        /// <summary>
        /// Takes the scroll position as the first shown logic and selects it (1-based, so value 7
        /// selects 8), then requests a redraw. nonAggiornareScrollBar suppresses this for one event
        /// only, because it is cleared on every call.
        /// </summary>
        private void vScrollBarLogiche_ValueChanged(object sender, EventArgs e)
        {
            // se non dovessi avere aggiornare la scroll bar
            if (!project.logiche.nonAggiornareScrollBar)
            {
                aggiornaScrollBarMax();
                project.logiche.PrimaLogicaMostrata = vScrollBarLogiche.Value;
                project.logiche.LogicaSelezionata = project.logiche.PrimaLogicaMostrata + 1;
                project.logiche.aggiornaLogiche = true;
            }
            project.logiche.nonAggiornareScrollBar = false;
        }
    }
}
