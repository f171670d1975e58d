/*
 * Context-menu, selection and keyboard handlers for the list of logic instructions
 * (project.logiche.programma.istruzioni), plus the trace pane and a reload from the target. The
 * field posInList carries the state shared by these handlers: contextMenuStripSinglePanel_Opened
 * sets it to the 0-based index of the panel that was right-clicked, and the Add, Insert,
 * Duplicate, Move, Delete and type-change handlers all read it afterwards, so the menu has to be
 * opened before any of its items is clicked. The logic numbers used for selection (Selected,
 * listLogicheSelezionate keys) are 1-based, so the code converts with +1 and -1 at every boundary.
 * Edits set programma.modificato and VarGlo.DatiLogiModificati, may record an undo step, and set
 * aggiornaLogiche so the panels are redrawn.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {

        #region PANNELLI

        // Richiama il nodo tramite la posizione del controllo nella form e lo seleziona
        public void SelectedPanel(object sender, EventArgs e, int i)
        {
            // Gives the tab control focus first so the keys that follow reach tabControl1_KeyDown,
            // then selects the 1-based logic number i.
            tabControl1.Select();
            Selected(i);
        }

        /// <summary>
        /// Takes a 1-based logic number. Nothing happens when it is already selected. Otherwise it
        /// stores the selection, asks for a redraw and scrolls the view if the logic lies outside
        /// the shown range.
        /// </summary>
        public void Selected(int i)
        {
            if (project.logiche.LogicaSelezionata != i)
            {
                project.logiche.LogicaSelezionata = i;
                project.logiche.aggiornaLogiche = true;
                // Out of view means below PrimaLogicaMostrata - 1 or above UltimaLogicaMostrata.
                // The view is then scrolled so the first shown logic is three before the
                // selection. For example, selecting 20 while 1 to 10 are shown asks for a first
                // shown index of 17.
                if (i < project.logiche.PrimaLogicaMostrata - 1 || i > project.logiche.UltimaLogicaMostrata)
                    project.logiche.primaLogicaMostrata_AggiornaScrollBar(i - 3);

                // Selecting a logic near the top makes i - 3 negative (selecting 2 asks for -1),
                // so the first shown index is clamped back to 0.
                if (project.logiche.PrimaLogicaMostrata < 0)
                    project.logiche.primaLogicaMostrata_AggiornaScrollBar(0);
            }
        }

        // Deseleziona il pannello corrente
        public void Deselected(int i)
        {
            // The argument is not used. Any deselection clears the panel selection by setting
            // panSelected to -1.
            project.vp.panSelected = -1;
        }

        public void CommentModifying(object sender, EventArgs e, int i)
        {
        }

        private void SettaVisibilita()
        {
        }

        /// <summary>
        /// Removes the given key from listFBForModbus_pre. A key that is not present leaves the
        /// list unchanged.
        /// </summary>
        private void RemoveToListVars(int index)
        {
            if (project.vp.listFBForModbus_pre.ContainsKey(index))
            {
                project.vp.listFBForModbus_pre.Remove(index);
            }
        }
        public void RefreshingListVars()
        {
            int a = 0;
            // Each removal comes from listFBForModbus_pre itself, so it is scanned by position
            // from the end and the entries not yet visited keep their positions. The list is then
            // copied to listFBForModbus by a clone, so the two lists do not share entries.
            for (int i = project.vp.listFBForModbus_pre.Count - 1; i >= 0; i--)
            {
                // GetKey(i) reads the key at sorted position i. This list is keyed by int, so the
                // cast unboxes it.
                a = (int)project.vp.listFBForModbus_pre.GetKey(i);
                RemoveToListVars(a);

            }

            project.vp.listFBForModbus = (SortedList)project.vp.listFBForModbus_pre.Clone();
        }

        //Refresh del reload dal target: in modalità standalone si legge la configurazione dal target
        //e si seleziona il file program_0_ZERO.csv
        public void ReloadRefresh()
        {
            // Only in standalone mode is the configuration first fetched from the target over FTP.
            // In the other mode the method goes straight to uploadFile.
            if (project.vp.StandaloneMode())
            {
                // The FTP client is built from the target's IP address with the project's default
                // user and password.
                Ftp ftp = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
                // Downloaded files go into the ".working" subfolder of the user's temporary
                // folder. The decryption below reads from the same folder.
                String localDestFolderPath = project.vp.temporaryUserPathAndFolderName + "\\" + ".working\\";
                project.leggiFileCfgDaTarget(ftp, localDestFolderPath);
                // The encrypted configuration read from the target is decoded before any program
                // is chosen, so the program path and the custom-page variables below are built on
                // the target's configuration.
                project.vp.configurazione.decifraConfigurazioneTarget(localDestFolderPath + "configuration/cript.cry", true);
                project.vp.elementoSelezionato = "program_0_ZERO.csv";
                String fileNameWythoutExt = System.IO.Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);
                // The loaded program path is the temporary folder plus the file name without its
                // extension, here "program_0_ZERO".
                project.vp.loadedProgramPath = project.vp.temporaryUserPathAndFolderName + "\\" + fileNameWythoutExt;
                VarGlo.variabili().creaVariabiliPagineCustom(project.vp.CFG_NMIX);
            }

            // The file is processed only when uploadFile(true) reports success. aggiornaLogiche is
            // still set afterwards, so the panels are redrawn in either case.
            if (this.uploadFile(true))
            {
                elaboraFileLettoDaTarget(project.vp.elementoSelezionato, "temp");
            }
            project.logiche.aggiornaLogiche = true;
        }

        private void toolStripStatusLabelIconConnection_Paint(object sender, PaintEventArgs e)
        {
            if (project != null)
            {
                // Keeps statusEnablingFB as the negation of the Modbus connection flag. It is
                // flipped only when the two are equal, so after each paint a connected link gives
                // false and a disconnected one gives true.
                if (project.vp.modbusConnesso == statusEnablingFB)
                {
                    statusEnablingFB = !project.vp.modbusConnesso;
                }
            }
        }

        #endregion

        #region MENU' CONTESTUALE DI UNA LOGICA

        /// <summary>
        /// Runs each time the menu of a single logic opens. It resolves which logic was clicked
        /// into posInList, updates the selection and enables only the menu entries that fit that
        /// logic and the current selection.
        /// </summary>
        private void contextMenuStripSinglePanel_Opened(object sender, EventArgs e)
        {
            // Stays empty when the sender is not a ContextMenuStrip. The parse below then yields
            // -1 and every per-logic step is skipped.
            String myLogic = "";
            clearFilterVariabili();
            int currIndex, tempIndex, firstIndex, downIndex;
            int lastIndex = -1;
            // Read before any change, because it decides whether the clicked logic is the last one
            // and so whether Move down and Move last are allowed.
            int istructionsCount = project.logiche.programma.istruzioni.Count;
            bool multiSel = false;

            // Abilita tutti i menu
            for (int i = 0; i < contextMenuStripSinglePanel.Items.Count; i++)
            {
                // Every entry starts enabled, and the steps below disable only what does not
                // apply. Leftover state from the previous opening therefore does not carry over.
                contextMenuStripSinglePanel.Items[i].Enabled = true;
            }

            // Ottiene il numero della logica
            ContextMenuStrip ctm = sender as ContextMenuStrip;
            Control c;
            if (ctm != null) // Si e' verificato con un click sul pannello e non su una label
            {
                c = ctm.SourceControl;
                // The source control is cast to LogicaBase, and its instruction number is the
                // 1-based position shown on the panel.
                myLogic = ((LogicaBase)c).leggiNumeroIstruzione();
            }

            try
            {
                // If the text is not a number, TryParse sets posInList to 0 and the decrement
                // below turns it into -1, the value meaning that no logic was clicked.
                int.TryParse(myLogic, out posInList);
                posInList--;
                //Gestione multiselezione
                if (project.logiche.listLogicheSelezionate.ContainsKey(posInList + 1))
                {
                    multiSel = true;
                }
                else
                {
                    project.logiche.ResetListLogicheSelezionate(false);
                }
                // Selected takes the 1-based number, so the 0-based posInList is converted back.
                Selected(posInList + 1);

            }
            catch (FormatException ee)
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:contextMenuStripSinglePanel_Opened\r\n");
                textBoxTrace.Text = textBoxTrace.Text + ee.ToString() + "\n";
                posInList = -1;
            }


            // With no valid position there is no instruction, and all the Modify submenus stay
            // disabled.
            Istruzione ist = posInList > -1 ? (Istruzione)project.logiche.programma.istruzioni[posInList] : null;
            // All type-group submenus are disabled first, and the switch enables only the one that
            // holds the clicked instruction's type. A type that matches no case leaves them all
            // off.
            toolStripMenuItemModifyMATSP.Enabled = false;
            toolStripMenuItemModifyMATEM.Enabled = false;
            toolStripMenuItemModifyLOGIC.Enabled = false;
            toolStripMenuItemModifyTIMER.Enabled = false;
            toolStripMenuItemModifyCONTR.Enabled = false;
            toolStripMenuItemModifyCOMPR.Enabled = false;
            toolStripMenuItemModifyF0000.Enabled = false;
            toolStripMenuItemModifyPROGRAM.Enabled = false;
            toolStripMenuItemModifyCARBON.Enabled = false;
            // The groups here match the ones toolStripMenu_selectTypeOperation accepts, so the
            // only submenu that opens is the one whose types the instruction can be changed to.
            if (ist != null)
            switch (ist.tipo)
            {
                case ((int)IstruzioniTipo.ADD):
                case (int)IstruzioniTipo.SUB:
                case (int)IstruzioniTipo.MUL:
                case (int)IstruzioniTipo.DIV:
                case (int)IstruzioniTipo.AVG:
                case (int)IstruzioniTipo.RADICE:
                case (int)IstruzioniTipo.LOGB10:
                case (int)IstruzioniTipo.LOGNAT:
                case (int)IstruzioniTipo.MIN:
                case (int)IstruzioniTipo.MAX:
                case (int)IstruzioniTipo.EXP_E_X:
                case (int)IstruzioniTipo.EXP_X_Y:
                    toolStripMenuItemModifyMATEM.Enabled = true;
                    break;
                case (int)IstruzioniTipo.MIN_LATCH:
                case (int)IstruzioniTipo.MAX_LATCH:
                case (int)IstruzioniTipo.SH:
                case (int)IstruzioniTipo.SEL:
                case (int)IstruzioniTipo.RANGE_LIMIT:
                case (int)IstruzioniTipo.AVERAGE:
                    toolStripMenuItemModifyMATSP.Enabled = true;
                    break;
                case (int)IstruzioniTipo.TON:
                case (int)IstruzioniTipo.TOFF:
                case (int)IstruzioniTipo.BLINK:
                    toolStripMenuItemModifyTIMER.Enabled = true;
                    break;
                case (int)IstruzioniTipo.CTU:
                case (int)IstruzioniTipo.CTD:
                    toolStripMenuItemModifyCONTR.Enabled = true;
                    break;
                case (int)IstruzioniTipo.AND:
                case (int)IstruzioniTipo.OR:
                case (int)IstruzioniTipo.AND4:
                case (int)IstruzioniTipo.OR4:
                case (int)IstruzioniTipo.SR:
                case (int)IstruzioniTipo.RS:
                case (int)IstruzioniTipo.R_TRIG:
                case (int)IstruzioniTipo.F_TRIG:
                    toolStripMenuItemModifyLOGIC.Enabled = true;
                    break;
                case (int)IstruzioniTipo.GT:
                case (int)IstruzioniTipo.LT:
                case (int)IstruzioniTipo.GE:
                case (int)IstruzioniTipo.LE:
                case (int)IstruzioniTipo.EQ:
                case (int)IstruzioniTipo.NE:
                    toolStripMenuItemModifyCOMPR.Enabled = true;
                    break;
                // Unlike the check in toolStripMenu_selectTypeOperation, which also accepts F0 +
                // 1, only F0 itself enables this submenu.
                case (int)IstruzioniTipo.F0:// Function F0
                    toolStripMenuItemModifyF0000.Enabled = true;
                    break;
                case (int)IstruzioniTipo.LOAD:
                case (int)IstruzioniTipo.UNLOAD:
                    toolStripMenuItemModifyPROGRAM.Enabled = true;
                    break;
                case (int)IstruzioniTipo.C_POT:
                case (int)IstruzioniTipo.C_DEW:
                case (int)IstruzioniTipo.C_PURGE:
                    toolStripMenuItemModifyCARBON.Enabled = true;
                    break;

            }

            // Move entries are looked up by name among the dropdown items, not by fixed position,
            // so they can be reordered in the designer.
            if (posInList > -1)
            {
                // Move...
                currIndex = contextMenuStripSinglePanel.Items.IndexOfKey("toolStripMenuItemMove");

                ToolStripMenuItem menuSubGroup = contextMenuStripSinglePanel.Items[currIndex] as ToolStripMenuItem;
                tempIndex = menuSubGroup.DropDownItems.IndexOfKey("toolStripMenuItemMoveUp");
                firstIndex = menuSubGroup.DropDownItems.IndexOfKey("toolStripMenuItemMoveFirst");
                downIndex = menuSubGroup.DropDownItems.IndexOfKey("toolStripMenuItemMoveDown");
                lastIndex = menuSubGroup.DropDownItems.IndexOfKey("toolStripMenuItemMoveLast");

                // The first logic cannot go up or to the top.
                if (posInList == 0)
                {
                    ((contextMenuStripSinglePanel.Items[currIndex]) as ToolStripMenuItem).DropDownItems[tempIndex].Enabled = false;
                    ((contextMenuStripSinglePanel.Items[currIndex]) as ToolStripMenuItem).DropDownItems[firstIndex].Enabled = false;
                }
                else
                {
                    ((contextMenuStripSinglePanel.Items[currIndex]) as ToolStripMenuItem).DropDownItems[tempIndex].Enabled = true;
                    ((contextMenuStripSinglePanel.Items[currIndex]) as ToolStripMenuItem).DropDownItems[firstIndex].Enabled = true;
                }
                // The last logic cannot go down or to the bottom. A program with a single logic
                // has all four Move entries disabled.
                if (posInList == istructionsCount - 1)
                {
                    ((contextMenuStripSinglePanel.Items[currIndex]) as ToolStripMenuItem).DropDownItems[downIndex].Enabled = false;
                    ((contextMenuStripSinglePanel.Items[currIndex]) as ToolStripMenuItem).DropDownItems[lastIndex].Enabled = false;
                }
                else
                {
                    ((contextMenuStripSinglePanel.Items[currIndex]) as ToolStripMenuItem).DropDownItems[downIndex].Enabled = true;
                    ((contextMenuStripSinglePanel.Items[currIndex]) as ToolStripMenuItem).DropDownItems[lastIndex].Enabled = true;
                }


                // With a group selected, adding, inserting and changing the type are blocked,
                // because they act on one position. Move, Duplicate and Delete stay on, and their
                // captions switch to the group wording from the string table.
                if (multiSel)
                {
                    //Disabilitazione per multiselezione
                    toolStripMenuItemAdd.Enabled = false;
                    toolStripMenuItemInsert.Enabled = false;
                    toolStripMenuItemModify.Enabled = false;
                    toolStripMenuItemMove.Text = project.vp.getString("logUC.logic.movegroup");
                    toolStripMenuItemDuplicate.Text = project.vp.getString("logUC.logic.duplicategroup");
                    toolStripMenuItemDelete.Text = project.vp.getString("logUC.logic.deletegroup");
                }
                else
                {
                    //Abilitazione per monosellezione
                    toolStripMenuItemAdd.Enabled = true;
                    toolStripMenuItemInsert.Enabled = true;
                    toolStripMenuItemModify.Enabled = true;
                    toolStripMenuItemMove.Text = project.vp.getString("logUC.logic.move");
                    toolStripMenuItemDuplicate.Text = project.vp.getString("logUC.logic.duplicate");
                    toolStripMenuItemDelete.Text = project.vp.getString("logUC.logic.delete");
                }

                currIndex = contextMenuStripSinglePanel.Items.IndexOfKey("toolStripMenuItemModify");
                menuSubGroup = contextMenuStripSinglePanel.Items[currIndex] as ToolStripMenuItem;
            }

        }


        private void contextMenuStripSinglePanel_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Returns focus to the tab control after the menu closes, so tabControl1_KeyDown keeps
            // receiving keys.
            tabControl1.Select();
        }


        #endregion



        #region ADD: AGGIUNTA DI UNA LOGICA

        private void toolStripMenuItemAdd_Click(object sender, EventArgs e)
        {
            // Appends a new logic after the last one, whichever logic was right-clicked.
            this.aggiungiLogicaInUltimaPosizione();
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }



        #endregion


        #region INSERT: INSERIMENTO LOGICA PRIMA/DOPO LOGICA SELEZIONATA

        private void toolStripMenuItemInsertBefore_Click(object sender, EventArgs e)
        {
            // Makes the clicked logic the selected one again before insertNewLogic runs. The
            // argument is true for inserting before it and false for inserting after it.
            Selected(posInList + 1);
            this.insertNewLogic(true);
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }

        private void toolStripMenuItemInsertAfter_Click(object sender, EventArgs e)
        {
            Selected(posInList + 1);
            this.insertNewLogic(false);
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }



        #endregion

        #region DUPLICATE: DUPLICAZIONE DI UNA O PIÙ LOGICHE

        /// <summary>
        /// Duplicates either the whole multi-selection or the single clicked logic, records one
        /// AGGIUNGI undo step per copy, then asks for a redraw and updates the scroll bar maximum
        /// for the longer list.
        /// </summary>
        private void toolStripMenuItemDuplicate_Click(object sender, EventArgs e)
        {
            Istruzione istr, copia;

            if (project.logiche.MultiSelection)
            {
                // first is not used below. Copies are placed from position last onward.
                int first = project.logiche.listLogicheSelezionate.Values[0];
                int last = project.logiche.listLogicheSelezionate.Values[project.logiche.listLogicheSelezionate.Count - 1];
                // Entries are walked in key order. Each copy is inserted at last, which then moves
                // up by one, so the copies keep the order of their originals. With a last value of
                // 5 and three selected logics, the copies go to indices 5, 6 and 7.
                foreach (var elem in project.logiche.listLogicheSelezionate)
                {
                    // Keys are 1-based logic numbers, hence the -1 to reach the list index.
                    istr = (Istruzione)project.logiche.programma.istruzioni[elem.Key - 1];
                    // A deep copy gives the duplicate its own data, so editing one logic does not
                    // change the other.
                    copia = (Istruzione)istr.DeepCopy();
                    project.logiche.programma.istruzioni.Insert(last, copia);
                    VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.AGGIUNGI, last, null, copia);
                    last++;
                }
            }
            else
            {
                istr = (Istruzione)project.logiche.programma.istruzioni[posInList];
                copia = (Istruzione)istr.DeepCopy();
                // The copy is inserted at the clicked index, so it takes the clicked place and the
                // original moves one position down.
                project.logiche.programma.istruzioni.Insert(posInList, copia);
                VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.AGGIUNGI, posInList, null, copia);
            }


            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
            project.logiche.aggiornaLogiche = true;
            aggiornaScrollBarMax();
        }
         

        #endregion


        #region MOVE: SPOSTAMENTO LOGICA PRIMA/DOPO LOGICA SELEZIONATA

        private void toolStripMenuItemMoveUp_Click(object sender, EventArgs e)
        {
            // Moving runs only while the variable filter has the settaTutto value, when positions
            // in the shown list match positions in the full program.
            if (VarGlo.getLogicPrjManager.logiche.filtroVariabile == (uint)projectID.FiltroVariabili.settaTutto)
            {
                if (project.logiche.MultiSelection)
                {
                    // first and last are the selection's values at the first and last sorted
                    // positions, used here as 1-based logic numbers.
                    int first = project.logiche.listLogicheSelezionate.Values[0];
                    int last = project.logiche.listLogicheSelezionate.Values[project.logiche.listLogicheSelezionate.Count - 1];
                    // The group goes up by moving the single logic just above it (0-based index
                    // first - 2) to the group's last index (last - 1). For a group 3 to 5 this is
                    // moveLogic(1, 4). MoveLogicGroup(-1) then shifts the selection numbers to the
                    // group's new place.
                    moveLogic(first - 2, last - 1);
                    project.logiche.MoveLogicGroup(-1);
                    // The first logic of the shifted group becomes the selected one.
                    Selected(project.logiche.listLogicheSelezionate.Values[0]);
                }
                else
                {
                    // The 0-based target is posInList - 1, and its 1-based number is posInList.
                    // The selection follows only when moveLogic reports success.
                    if (moveLogic(posInList, posInList - 1))
                        Selected(posInList);
                }
            }
        }

        private void toolStripMenuItemMoveDown_Click(object sender, EventArgs e)
        {
            if (VarGlo.getLogicPrjManager.logiche.filtroVariabile == (uint)projectID.FiltroVariabili.settaTutto)
            {
                if (project.logiche.MultiSelection)
                {
                    int first = project.logiche.listLogicheSelezionate.Values[0];
                    int last = project.logiche.listLogicheSelezionate.Values[project.logiche.listLogicheSelezionate.Count - 1];
                    // The group goes down by moving the logic just below it (0-based index last)
                    // to the group's first index (first - 1). For a group 3 to 5 this is
                    // moveLogic(5, 2).
                    moveLogic(last, first - 1);
                    project.logiche.MoveLogicGroup(1);
                    Selected(project.logiche.listLogicheSelezionate.Values[0]);
                }
                else
                {
                    // The 0-based target is posInList + 1, and its 1-based number is posInList +
                    // 2.
                    if (moveLogic(posInList, posInList + 1))
                        Selected(posInList + 2);
                }
            }
        }

        private void toolStripMenuItemMoveFirst_Click(object sender, EventArgs e)
        {
            if (VarGlo.getLogicPrjManager.logiche.filtroVariabile == (uint)projectID.FiltroVariabili.settaTutto)
            {
                muoviLogicaFirst(posInList);
            }
        }
        /// <summary>
        /// Takes a 0-based index. Without a multi-selection it moves that logic to index 0. With
        /// one, it moves the whole selected group to the top. In both cases it raises
        /// moveToFirst_Logic_Ind.
        /// </summary>
        public void muoviLogicaFirst(int numeroLogica)
        {
            int i = 0;
            int appoggioLogicaCliccata = posInList;
            if (project.logiche.MultiSelection)
            {
                int first = project.logiche.listLogicheSelezionate.Values[0];
                int last = project.logiche.listLogicheSelezionate.Values[project.logiche.listLogicheSelezionate.Count - 1];

                // The foreach only counts the selected logics. For each one the logic at 0-based
                // index first - 1 goes to index i, and both then advance. A group 4 to 6 gives
                // moveLogic(3, 0), moveLogic(4, 1) and moveLogic(5, 2), so its order is kept.
                foreach (var elem in project.logiche.listLogicheSelezionate)
                {
                    moveLogic(first++ - 1, i++);
                }
                // The group's selection numbers are shifted with the argument -10 after the moves.
                project.logiche.MoveLogicGroup(-10);
                moveToFirst_Logic_Ind = true;
            }
            else
            {
                // The flag is raised only when moveLogic reports that the move happened.
                if (moveLogic(numeroLogica, i))
                    moveToFirst_Logic_Ind = true;

            }





        }

        private void toolStripMenuItemMoveLast_Click(object sender, EventArgs e)
        {
            if (VarGlo.getLogicPrjManager.logiche.filtroVariabile == (uint)projectID.FiltroVariabili.settaTutto)
            {
                muoviLogicaEnd(posInList);
            }
        }
        /// <summary>
        /// Takes a 0-based index. It moves that logic, or the selected group, to the end of the
        /// program and raises moveToLast_Logic_Ind.
        /// </summary>
        public void muoviLogicaEnd(int numeroLogica)
        {
            // The target is the last index of the program as counted before any move.
            int i = project.logiche.programma.istruzioni.Count - 1;
            int appoggioLogicaCliccata = posInList;
            if (project.logiche.MultiSelection)
            {
                int first = project.logiche.listLogicheSelezionate.Values[0];
                int last = project.logiche.listLogicheSelezionate.Values[project.logiche.listLogicheSelezionate.Count - 1];

                // The foreach only counts the selected logics. Each pass uses the same two
                // indices, moving whatever now sits at the group's first index (first - 1) to the
                // last index. Three passes therefore carry a group of three.
                foreach (var elem in project.logiche.listLogicheSelezionate)
                {
                    moveLogic(first - 1, i);
                }
                // The selection numbers are shifted with the argument 10 after the moves.
                project.logiche.MoveLogicGroup(10);
                moveToLast_Logic_Ind = true;
            }
            else
            {
                if (moveLogic(numeroLogica, project.logiche.programma.istruzioni.Count - 1))
                    moveToLast_Logic_Ind = true;
            }





        }



        #endregion



        #region DELETE: ELIMINAZIONE LOGICA

        /// <summary>
        /// Deletes the multi-selection or the clicked logic, then corrects the selected and
        /// last-shown numbers so they stay inside the shorter list.
        /// </summary>
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            int countLogic = 0;
            int firstLogicSel = 0;
            if (project.logiche.MultiSelection)
            {
                // The selection and the last shown logic are set to the group's first number
                // before deleting, so the corrections below start from where the group was.
                firstLogicSel = project.logiche.listLogicheSelezionate.Values[0];
                project.logiche.LogicaSelezionata = firstLogicSel;
                project.logiche.UltimaLogicaMostrata = firstLogicSel;
                // Each deletion shifts the following logics up by one, so deleting at the same
                // index firstLogicSel - 1 as many times as there are selected logics removes the
                // whole contiguous group. With 4 to 6 selected, index 3 is deleted three times.
                for (int i = 0; i < project.logiche.listLogicheSelezionate.Count; i++)
                {
                    myOp.Delete(firstLogicSel - 1);
                }
                // The group no longer exists, so the selection list is emptied.
                project.logiche.ResetListLogicheSelezionate(false);
            }
            else
            {
                myOp.Delete(posInList);
            }
            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;


            // With a variable filter active, the remaining count is taken from the filtered list,
            // because that is what the panels show.
            if (project.logiche.filtroVariabile != (uint)projectID.FiltroVariabili.settaTutto)
                countLogic = project.logiche.elencoLogicheFiltrate.Count;
            else
                countLogic = project.logiche.programma.istruzioni.Count;

            if (countLogic >= 1)
            {
                // If the selection now points past the last shown logic, it steps back by one. The
                // last shown index then decreases in every case, because one fewer logic is shown.
                if (project.logiche.LogicaSelezionata >= project.logiche.UltimaLogicaMostrata + 1)
                {
                    project.logiche.logicaSelezionataDec(false);
                }
                project.logiche.UltimaLogicaMostrata--;
            }
            else // Se non ci sono piu' nodi, cancella tutte le selezioni (per evitare exception su paint)
            {
                // With nothing left, every index is reset to 0, so painting does not look up an
                // instruction that no longer exists.
                project.logiche.PrimaLogicaMostrata = 0;
                project.logiche.UltimaLogicaMostrata = 0;
                project.logiche.LogicaSelezionata = 0;
            }
            project.logiche.aggiornaLogiche = true;
        }


        #endregion

        #region STATEMENT: SELEZIONE TIPO DI ISTRUZIONE

        /// <summary>
        /// Each group entry calls toolStripMenu_selectTypeGroup, and each leaf entry passes one
        /// instruction type to toolStripMenu_selectTypeOperation.
        /// </summary>
        private void toolStripMenuItemModifyLOGIC_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup((int)gruppoOperazioni.LOG, true);
        }
        private void toolStripMenuItemModifyLOGIC_3_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.OR4);
        }
        private void toolStripMenuItemModifyLOGIC_4_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.AND4);
        }
        private void toolStripMenuItemModifyLOGIC_SR_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.SR);
        }
        private void toolStripMenuItemModifyLOGIC_RS_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.RS);
        }
        private void toolStripMenuItemModifyLOGIC_R_TRIG_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.R_TRIG);
        }
        private void toolStripMenuItemModifyLOGIC_F_TRIG_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.F_TRIG);
        }

        private void toolStripMenuItemModifyLOGIC_1_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.AND);
        }
        private void toolStripMenuItemModifyLOGIC_2_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.OR);
        }

        private void toolStripMenuItemModifyMATEM_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup((int)gruppoOperazioni.MAT_E, true);
        }
        private void toolStripMenuItemModifyMATEM_ADD_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.ADD);
        }
        private void toolStripMenuItemModifyMATEM_SUB_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.SUB);
        }
        private void toolStripMenuItemModifyMATEM_MUL_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.MUL);
        }
        private void toolStripMenuItemModifyMATEM_DIV_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.DIV);
        }
        private void toolStripMenuItemModifyMATEM_AVG_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.AVG);
        }
        private void toolStripMenuItemModifyMATEM_MIN_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.MIN);
        }
        private void toolStripMenuItemModifyMATEM_MAX_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.MAX);
        }
        private void toolStripMenuItemModifyMATEM_SQR_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.RADICE);
        }
        private void toolStripMenuItemModifyMATEM_LOG10_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.LOGB10);
        }
        private void toolStripMenuItemModifyMATEM_LOGN_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.LOGNAT);
        }
        private void toolStripMenuItemModifyMATEM_EXP_E_X_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.EXP_E_X);
        }
        private void toolStripMenuItemModifyMATEM_EXP_X_Y_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.EXP_X_Y);
        }

        private void toolStripMenuItemModifyMATSP_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup((int)gruppoOperazioni.MAT_S, true);
        }
        private void toolStripMenuItemModifyMATSP_MIN_LATCH_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.MIN_LATCH);
        }
        private void toolStripMenuItemModifyMATSP_MAX_LATCH_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.MAX_LATCH);
        }
        private void toolStripMenuItemModifyMATSP_SH_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.SH);
        }
        private void toolStripMenuItemModifyMATSP_SEL_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.SEL);
        }
        private void toolStripMenuItemModifyMATSP_RANGE_LIMIT_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.RANGE_LIMIT);
        }
        private void toolStripMenuItemModifyMATSP_AVERAGE_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.AVERAGE);
        }

        private void toolStripMenuItemModifyTIMER_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup((int)gruppoOperazioni.TMR, true);
        }
        private void toolStripMenuItemModifyTIMER_TON_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.TON);
        }
        private void toolStripMenuItemModifyTIMER_TOFF_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.TOFF);
        }
        private void toolStripMenuItemModifyTIMER_BLINK_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.BLINK);
        }

        private void toolStripMenuItemModifyCONTR_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup((int)gruppoOperazioni.CNT, true);
        }
        private void toolStripMenuItemModifyCONTR_CTU_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.CTU);
        }
        private void toolStripMenuItemModifyCONTR_CTD_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.CTD);
        }

        private void toolStripMenuItemModifyCOMPR_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup((int)gruppoOperazioni.CMP, true);
        }
        private void toolStripMenuItemModifyCOMPR_GT_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.GT);
        }
        private void toolStripMenuItemModifyCOMPR_LT_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.LT);
        }
        private void toolStripMenuItemModifyCOMPR_GE_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.GE);
        }
        private void toolStripMenuItemModifyCOMPR_LE_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.LE);
        }
        private void toolStripMenuItemModifyCOMPR_EQ_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.EQ);
        }
        private void toolStripMenuItemModifyCOMPR_NE_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.NE);
        }

        private void toolStripMenuItemModifyF0000_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup((int)gruppoOperazioni.FNC, true);
        }
        private void toolStripMenuItemModifyF0000_F0_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.F0); // Function F0
        }
        private void toolStripMenuItemModifyProgram_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup((int)gruppoOperazioni.CMD, true);
        }
        private void toolStripMenuItemModifyPROGRAM_LOAD_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.LOAD); // Caricamento programma
        }
        private void toolStripMenuItemModifyPROGRAM_UNLOAD_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.UNLOAD); // Scaricamento programma
        }

        private void toolStripMenuItemModifyCARBON_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeGroup((int)gruppoOperazioni.CRB, true);
        }
        private void toolStripMenuItemModifyCARBON_C_POT_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.C_POT);
        }
        private void toolStripMenuItemModifyCARBON_C_DEW_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.C_DEW);
        }
        private void toolStripMenuItemModifyCARBON_C_PURGE_Click(object sender, EventArgs e)
        {
            toolStripMenu_selectTypeOperation((uint)IstruzioniTipo.C_PURGE);
        }

        //Seleziona tipo gruppo di operazioni
        private void toolStripMenu_selectTypeGroup(int tipo, bool set)
        {
        }

        //Seleziona tipo della nuova operazione
        private void toolStripMenu_selectTypeOperation(uint tipo)
        {
            // Changes the type of the clicked logic (posInList) to tipo, but only within its own
            // group. For example AND can become OR4, while AND to ADD is ignored.
            bool sameGroup = false;
            // posInList must be a valid index. Leaf entries are reachable only through a Modify
            // submenu, which the menu enabled for a valid logic.
            Istruzione ist = (Istruzione)project.logiche.programma.istruzioni[posInList];

            // The outer switch picks the group of the current type, and the inner test checks that
            // the requested type is in the same group. A current type in no listed group leaves
            // sameGroup false.
            switch (ist.tipo)
            {
                case ((int)IstruzioniTipo.AND):
                case (int)IstruzioniTipo.OR:
                case (int)IstruzioniTipo.OR4:
                case (int)IstruzioniTipo.AND4:
                case (int)IstruzioniTipo.SR:
                case (int)IstruzioniTipo.RS:
                case (int)IstruzioniTipo.R_TRIG:
                case (int)IstruzioniTipo.F_TRIG:
                    if (tipo == (uint)IstruzioniTipo.AND ||
                        tipo == (uint)IstruzioniTipo.OR ||
                        tipo == (uint)IstruzioniTipo.OR4 ||
                        tipo == (uint)IstruzioniTipo.AND4 ||
                        tipo == (uint)IstruzioniTipo.SR ||
                        tipo == (uint)IstruzioniTipo.RS ||
                        tipo == (uint)IstruzioniTipo.R_TRIG ||
                        tipo == (uint)IstruzioniTipo.F_TRIG)
                        sameGroup = true;
                    break;

                case ((int)IstruzioniTipo.ADD):
                case (int)IstruzioniTipo.SUB:
                case (int)IstruzioniTipo.MUL:
                case (int)IstruzioniTipo.DIV:
                case (int)IstruzioniTipo.AVG:
                case (int)IstruzioniTipo.RADICE:
                case (int)IstruzioniTipo.LOGB10:
                case (int)IstruzioniTipo.LOGNAT:
                case (int)IstruzioniTipo.EXP_E_X:
                case (int)IstruzioniTipo.EXP_X_Y:
                case (int)IstruzioniTipo.MIN:
                case (int)IstruzioniTipo.MAX:
                    if (tipo == (uint)IstruzioniTipo.ADD ||
                        tipo == (uint)IstruzioniTipo.SUB ||
                        tipo == (uint)IstruzioniTipo.MUL ||
                        tipo == (uint)IstruzioniTipo.DIV ||
                        tipo == (uint)IstruzioniTipo.AVG ||
                        tipo == (uint)IstruzioniTipo.RADICE ||
                        tipo == (uint)IstruzioniTipo.LOGB10 ||
                        tipo == (uint)IstruzioniTipo.LOGNAT ||
                        tipo == (uint)IstruzioniTipo.EXP_E_X ||
                        tipo == (uint)IstruzioniTipo.EXP_X_Y ||
                        tipo == (uint)IstruzioniTipo.MIN ||
                        tipo == (uint)IstruzioniTipo.MAX

                        )
                        sameGroup = true;
                    break;

                case ((int)IstruzioniTipo.MIN_LATCH):
                case (int)IstruzioniTipo.MAX_LATCH:
                case (int)IstruzioniTipo.SH:
                case (int)IstruzioniTipo.SEL:
                case (int)IstruzioniTipo.RANGE_LIMIT:
                case (int)IstruzioniTipo.AVERAGE:
                    if (tipo == (uint)IstruzioniTipo.MIN_LATCH ||
                        tipo == (uint)IstruzioniTipo.MAX_LATCH ||
                        tipo == (uint)IstruzioniTipo.SH ||
                        tipo == (uint)IstruzioniTipo.SEL ||
                        tipo == (uint)IstruzioniTipo.RANGE_LIMIT ||
                        tipo == (uint)IstruzioniTipo.AVERAGE
                        )
                        sameGroup = true;
                    break;

                case ((int)IstruzioniTipo.TON):
                case (int)IstruzioniTipo.TOFF:
                case (int)IstruzioniTipo.BLINK:
                    if (tipo == (uint)IstruzioniTipo.TON ||
                        tipo == (uint)IstruzioniTipo.TOFF ||
                        tipo == (uint)IstruzioniTipo.BLINK
                        )
                        sameGroup = true;
                    break;

                case ((int)IstruzioniTipo.CTD):
                case (int)IstruzioniTipo.CTU:
                    if (tipo == (uint)IstruzioniTipo.CTD ||
                        tipo == (uint)IstruzioniTipo.CTU
                        )
                        sameGroup = true;
                    break;

                // F0 and the type right after it, F0 + 1, form one group here and can replace each
                // other.
                case ((int)IstruzioniTipo.F0):  // F0 Function
                case (int)IstruzioniTipo.F0 + 1:
                    if (tipo == (uint)IstruzioniTipo.F0 || // F0 Function
                        tipo == (uint)IstruzioniTipo.F0 + 1)
                        sameGroup = true;
                    break;

                case ((int)IstruzioniTipo.GT):
                case (int)IstruzioniTipo.LT:
                case (int)IstruzioniTipo.GE:
                case (int)IstruzioniTipo.LE:
                case (int)IstruzioniTipo.EQ:
                case (int)IstruzioniTipo.NE:
                    if (tipo == (uint)IstruzioniTipo.GT ||
                        tipo == (uint)IstruzioniTipo.LT ||
                        tipo == (uint)IstruzioniTipo.GE ||
                        tipo == (uint)IstruzioniTipo.LE ||
                        tipo == (uint)IstruzioniTipo.EQ ||
                        tipo == (uint)IstruzioniTipo.NE
                        )
                        sameGroup = true;
                    break;
                case ((int)IstruzioniTipo.LOAD):
                case (int)IstruzioniTipo.UNLOAD:
                    if (tipo == (uint)IstruzioniTipo.LOAD ||
                        tipo == (uint)IstruzioniTipo.UNLOAD)
                        sameGroup = true;
                    break;

                case ((int)IstruzioniTipo.C_POT):
                case (int)IstruzioniTipo.C_DEW:
                case (int)IstruzioniTipo.C_PURGE:
                    if (tipo == (uint)IstruzioniTipo.C_POT ||
                        tipo == (uint)IstruzioniTipo.C_DEW ||
                        tipo == (uint)IstruzioniTipo.C_PURGE)
                        sameGroup = true;
                    break;
            }

            if (sameGroup == true)
            {
                // Choosing the type the logic already has changes nothing and records no undo
                // step.
                if (ist.tipo != tipo)
                {
                    project.logiche.programma.modificato = true;
                    VarGlo.DatiLogiModificati = true;
                    // The undo step is opened with the instruction in its old state, before the
                    // type is overwritten. completa then closes it with the new state.
                    VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, posInList, ist, null, true);
                    ist.tipo = tipo;           // Cambia tipo di statement all'interno del gruppo

                    // Non e' corretto riportare gli ingressi delle istruzioni vecchie alle nuove,
                    // in quanto la form delle maschere e' diversa.
                    VarGlo.undoRedoLogiche.completa(ist);
                    // The redraw is requested only after a real change.
                    project.logiche.aggiornaLogiche = true;
                }

            }

        }
        

        #endregion


        #region PADDING TRACES: VISIBILITÀ/CLEAR/COPY


        private void toolStripButtonMCopy_Click(object sender, EventArgs e)   // Copia in clipboard del testo
        {

            // Clipboard.SetText rejects an empty string, so a single space is copied when the
            // trace box is empty.
            if ((textBoxTrace.Text != null) && (textBoxTrace.Text != ""))
                Clipboard.SetText(textBoxTrace.Text);
            else Clipboard.SetText(" ");

        }

        private void toolStripButtonMClear_Click(object sender, EventArgs e)  // Cancellazione del testo
        {
            textBoxTrace.Clear();
        }




        #endregion
        /// <summary>
        /// Handles keys only while the logic block has focus. On the logic tab, modifier keys
        /// decide whether the multi-selection is kept, started or cleared.
        /// </summary>
        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                uint tab = 0;
                if (tabControl1.SelectedTab == tabPage1Logical)
                {
                    tab = 1;
                    // The reset runs only when Shift was not already held at the last key.
                    // Repeated key-downs with Shift held therefore do not reset the group again.
                    if (project.vp.Shift != true)
                    {
                        if (e.Shift == true)
                        {
                            // Shift starts a new multi-selection (argument true). A plain key
                            // without Alt clears it (argument false). Alt alone leaves the group
                            // as it is.
                            project.logiche.ResetListLogicheSelezionate(true);
                        }
                        else
                        {
                            if (e.Alt != true)
                            {
                                project.logiche.ResetListLogicheSelezionate(false);
                            }
                        }
                        project.logiche.aggiornaLogiche = true;
                    }
                    // The modifier state is stored on every key on this tab, and the next key-down
                    // compares Shift against it.
                    project.vp.Shift = e.Shift;
                    project.vp.Alt = e.Alt;
                    project.vp.Ctrl = e.Control;
                }
                else if (tabControl1.SelectedTab == tabPage2Variable)
                {
                    tab = 2;
                }
                else if (tabControl1.SelectedTab == tabPage3UserAlarm)
                {
                    tab = 3;
                }
                else if (tabControl1.SelectedTab == tabPage4Alarms)
                {
                    tab = 4;
                }
            }
        }

    }


}
