/*
 * Handles user input for the logic editor: keys and the mouse wheel that move the logic selection
 * or the logics themselves, the variable grid's context menu for adding, renaming, deleting and
 * jumping to blocks, actions on trace lines, the splash thread, the title, the deploy state
 * machine and the ladder header. tabControl1_KeyUp stores the modifier keys in project.vp, and the
 * wheel handlers and movementUP/movementDOWN read them there; those methods change project.logiche
 * and then either set aggiornaLogiche or drop the logic-block focus. Grid actions pack a row's
 * cells into a '#'-separated string that AddVariable parses before opening the newVar dialog. A
 * right-click stores a go-to list in project.vp.GoToListFBTxt, which GoToAnalyse reads to select a
 * block directly or through GoToCreation's chooser. deploySequence closes the splash that
 * StartSplash runs on its own thread.
 */
namespace Cfg_x850
{
    using Cfg_x850.Properties;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.Linq;

    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        private void tabControl1_KeyUp(object sender, KeyEventArgs e)
        {
            // num maps the selected tab to 1 (tabPage1Logical), 2, 3 or 4, and stays 0 for any
            // other tab; only the value 1 leads to key handling.
            uint num = 0;
            if (this.tabControl1.SelectedTab == this.tabPage1Logical)
            {
                num = 1;
            }
            else if (this.tabControl1.SelectedTab == this.tabPage2Variable)
            {
                num = 2;
            }
            else if (this.tabControl1.SelectedTab == this.tabPage3UserAlarm)
            {
                num = 3;
            }
            else if (this.tabControl1.SelectedTab == this.tabPage4Alarms)
            {
                num = 4;
            }
            uint num2 = num;
            if (num2 != 1)
            {
                // Off the logical tab only Alt is cleared; Shift and Ctrl keep what the last
                // logical-tab key left in them, and the wheel handlers still read those values.
                this.project.vp.Alt = false;
            }
            else
            {
                // The modifier states are stored before the switch because movementUP,
                // movementDOWN and the wheel handlers read them from project.vp, not from an
                // event, so they see the state of this key release.
                this.project.vp.Shift = e.Shift;
                this.project.vp.Alt = e.Alt;
                this.project.vp.Ctrl = e.Control;
                Keys keyCode = e.KeyCode;
                switch (keyCode)
                {
                    // Up and Down move only while a logic block has focus, but e.SuppressKeyPress
                    // is set in either case.
                    case Keys.Up:
                        if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
                        {
                            this.movementUP();
                        }
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.Down:
                        if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
                        {
                            this.movementDOWN();
                        }
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.End:
                        // Alt+End hands posInList to muoviLogicaEnd only when no variable filter
                        // is active (filtroVariabile 0); the Alt state tested is the one just
                        // stored from this event. Home below follows the same rule with
                        // muoviLogicaFirst.
                        if (this.project.vp.Alt && (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0))
                        {
                            this.muoviLogicaEnd(this.posInList);
                        }
                        break;

                    case Keys.Home:
                        if (this.project.vp.Alt && (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0))
                        {
                            this.muoviLogicaFirst(this.posInList);
                        }
                        break;

                    // Keys.Next (Page Down) is suppressed and nothing else happens, while Page Up
                    // and the keys grouped below do nothing at all.
                    case Keys.Next:
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.Prior:
                    case Keys.IMEConvert:
                    case Keys.IMENonconvert:
                    case Keys.IMEAccept:
                    case Keys.IMEModeChange:
                    case Keys.Space:
                        break;

                    case Keys.Left:
                        if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
                        {
                            this.movementLEFT(e);
                        }
                        // Arrow keys stay unsuppressed while the label filter combo box has focus,
                        // so it still receives them; otherwise they are suppressed, whether or not
                        // a collapse or expand took place.
                        if (!this.comboBoxFiltroLabel.Focused)
                        {
                            e.SuppressKeyPress = true;
                        }
                        break;

                    case Keys.Right:
                        if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
                        {
                            this.movementRIGHT(e);
                        }
                        if (!this.comboBoxFiltroLabel.Focused)
                        {
                            e.SuppressKeyPress = true;
                        }
                        break;

                    // Escape is handled whether or not a logic block has focus.
                    case Keys.Escape:
                        this.movementESC();
                        e.SuppressKeyPress = true;
                        break;

                    // Ctrl+Z and Ctrl+Y go to the global undo/redo store for logics; without Ctrl
                    // these letters get no special handling here.
                    case Keys.Z:
                        if (e.Control)
                        {
                            VarGlo.undoRedoLogiche.undo();
                        }
                        break;

                    case Keys.Y:
                        if (e.Control)
                        {
                            VarGlo.undoRedoLogiche.redo();
                        }
                        break;
                }
            }
        }

        private void tabControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            // A delta of zero counts as upward, the same as any positive delta.
            int delta = e.Delta;
            // With Shift or Ctrl held, as stored by the last KeyUp on the logical tab, or with no
            // logic block focused, the wheel moves nothing, and the event is marked handled when
            // it carries a Handled flag.
            if (this.project.vp.Shift || this.project.vp.Ctrl || !VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs) e).Handled = true;
            }
            else
            {
                // Any multi-selection is reset before the single step, so the step starts from the
                // one selected logic.
                this.project.logiche.ResetListLogicheSelezionate(false);
                if (delta >= 0)
                {
                    this.movementUP();
                }
                else if (delta < 0)
                {
                    this.movementDOWN();
                }
            }
        }

        /// <summary>
        /// Same as the wheel handler, for controls that forward their wheel events. A plain
        /// MouseEventArgs (as Mono hands) is not marked handled. Unlike the wheel handler, this
        /// keeps the current multi-selection.
        /// </summary>
        public void scrollLogics_FromExt(object sender, MouseEventArgs e)
        {
            // As in tabControl1_MouseWheel, a zero delta moves up.
            int delta = e.Delta;
            if (this.project.vp.Shift || this.project.vp.Ctrl || !VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs) e).Handled = true;
            }
            else if (delta >= 0)
            {
                this.movementUP();
            }
            else
            {
                this.movementDOWN();
            }
        }

        /// <summary>
        /// Left collapses the selected logic (ristretto true) when it is expanded; on a logic that
        /// is already collapsed it drops the logic-block focus instead. LogicaSelezionata is
        /// 1-based, so one is subtracted to index istruzioni.
        /// </summary>
        private void movementLEFT(KeyEventArgs e)
        {
            try
            {
                // An out-of-range selection, such as LogicaSelezionata 0 giving index -1, throws
                // here and is only logged by the catch below; nothing changes in that case.
                Istruzione istruzione = (Istruzione) this.project.logiche.programma.istruzioni[this.project.logiche.LogicaSelezionata - 1];
                if (!istruzione.ristretto)
                {
                    istruzione.ristretto = true;
                    this.project.logiche.aggiornaLogiche = true;
                }
                else
                {
                    this.unfocus_LOGIC_BLOCKS();
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:movementLEFT\r\n");
            }
        }

        /// <summary>
        /// Mirror of movementLEFT: Right expands a collapsed logic (ristretto false) and, on a
        /// logic that is already expanded, drops the logic-block focus.
        /// </summary>
        private void movementRIGHT(KeyEventArgs e)
        {
            try
            {
                Istruzione istruzione = (Istruzione) this.project.logiche.programma.istruzioni[this.project.logiche.LogicaSelezionata - 1];
                if (istruzione.ristretto)
                {
                    istruzione.ristretto = false;
                    this.project.logiche.aggiornaLogiche = true;
                }
                else
                {
                    this.unfocus_LOGIC_BLOCKS();
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:movementRIGHT\r\n");
            }
        }

        /// <summary>
        /// Moves the selection one logic down, or, with Alt held and no filter, moves the logic
        /// itself down. flag records whether anything changed; when nothing did, as with Down on
        /// the last logic, the logic-block focus is dropped instead of setting aggiornaLogiche.
        /// </summary>
        private void movementDOWN()
        {
            bool flag = false;
            int num2;
            try
            {
                // logicScroll_Direction is 0 for down; movementUP sets 1.
                this.project.logiche.logicScroll_Direction = 0;
                // The upper bound num2 is the count of filtered logics while a variable filter is
                // on, and otherwise the program's instruction count; LogicaSelezionata is compared
                // against it below.
                if (this.project.logiche.filtroVariabile != 0)
                {
                    num2 = this.project.logiche.elencoLogicheFiltrate.Count;
                }
                else
                {
                    int num;
                    // Alt with no filter moves logics rather than just the selection. This filter
                    // test reads VarGlo.getLogicPrjManager.logiche, while the outer test reads
                    // project.logiche.
                    if (this.project.vp.Alt && (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0))
                    {
                        if (this.project.logiche.MultiSelection)
                        {
                            // The first and last stored selection values bound the group. Taking
                            // them as 1-based like LogicaSelezionata, values 3 and 5 give
                            // moveLogic(5, 2): the entry at index 5, just past the group, is
                            // placed at index 2, ahead of it. Only if that succeeds is the group
                            // shifted with MoveLogicGroup(1).
                            num = this.project.logiche.listLogicheSelezionate.Values[0];
                            int num3 = this.project.logiche.listLogicheSelezionate.Values[this.project.logiche.listLogicheSelezionate.Count - 1];
                            if (this.moveLogic(num3, num - 1))
                            {
                                this.project.logiche.MoveLogicGroup(1);
                                flag = true;
                            }
                            // When the last selected key, less one, lies past
                            // UltimaLogicaMostrata, the end of the shown range moves on by one to
                            // follow the group.
                            if (this.project.logiche.listLogicheSelezionate.Last<KeyValuePair<int, int>>().Key - 1 > this.project.logiche.UltimaLogicaMostrata)
                            {
                                this.project.logiche.UltimaLogicaMostrata = this.project.logiche.UltimaLogicaMostrata + 1;
                            }
                        }
                        else if (this.moveLogic(this.project.logiche.LogicaSelezionata - 1, this.project.logiche.LogicaSelezionata))
                        {
                            // Single move: with LogicaSelezionata 4 the call above was
                            // moveLogic(3, 4), taking the selected logic at 0-based index 3 to
                            // index 4, one place down.
                            flag = true;
                        }
                    }
                    num2 = this.project.logiche.programma.istruzioni.Count;
                }
                // At the bound the selection stays where it is. The next condition holds in every
                // case except Alt with a filter on, so after an Alt move the selection also steps
                // down and follows the moved logic; Shift is passed through to
                // logicaSelezionataInc.
                if (this.project.logiche.LogicaSelezionata < num2)
                {
                    if (!this.project.vp.Alt || (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0))
                    {
                        this.project.logiche.logicaSelezionataInc(this.project.vp.Shift);
                        flag = true;
                    }
                }
                if (flag)
                {
                    this.project.logiche.aggiornaLogiche = true;
                }
                else
                {
                    this.unfocus_LOGIC_BLOCKS();
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:movementDOWN\r\n");
            }
        }

        /// <summary>
        /// Mirror of movementDOWN for the upward direction: logicScroll_Direction is 1, and the
        /// bound is LogicaSelezionata greater than 1. num2 is computed, but only that lower bound
        /// is tested.
        /// </summary>
        private void movementUP()
        {
            bool flag = false;
            int num2;
            try
            {
                this.project.logiche.logicScroll_Direction = 1;
                if (this.project.logiche.filtroVariabile != 0)
                {
                    num2 = this.project.logiche.elencoLogicheFiltrate.Count;
                }
                else
                {
                    int num;
                    if (this.project.vp.Alt && (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0))
                    {
                        if (this.project.logiche.MultiSelection)
                        {
                            num = this.project.logiche.listLogicheSelezionate.Values[0];
                            int num3 = this.project.logiche.listLogicheSelezionate.Values[this.project.logiche.listLogicheSelezionate.Count - 1];
                            // With group values 3 and 5 this calls moveLogic(1, 4): the entry at
                            // index 1, just before the group when the values are 1-based, is
                            // placed at index 4, after it. MoveLogicGroup(-1) follows only on
                            // success.
                            if (this.moveLogic(num - 2, num3 - 1))
                            {
                                this.project.logiche.MoveLogicGroup(-1);
                                flag = true;
                            }
                            // When the first selected key, less one, falls before
                            // PrimaLogicaMostrata, the start of the shown range moves back by one
                            // to follow the group.
                            if (this.project.logiche.listLogicheSelezionate.First<KeyValuePair<int, int>>().Key - 1 < this.project.logiche.PrimaLogicaMostrata)
                            {
                                this.project.logiche.PrimaLogicaMostrata = this.project.logiche.PrimaLogicaMostrata - 1;
                            }
                        }
                        else if (this.moveLogic(this.project.logiche.LogicaSelezionata - 1, this.project.logiche.LogicaSelezionata - 2))
                        {
                            // Single move: with LogicaSelezionata 4 the call above was
                            // moveLogic(3, 2), taking the selected logic one place up.
                            flag = true;
                        }
                    }
                    num2 = this.project.logiche.programma.istruzioni.Count;
                }
                // Up stops at the first logic. As in movementDOWN, Alt with a filter on keeps the
                // selection fixed, and Shift is passed to logicaSelezionataDec.
                if (this.project.logiche.LogicaSelezionata > 1)
                {
                    if (!this.project.vp.Alt || (VarGlo.getLogicPrjManager.logiche.filtroVariabile == 0))
                    {
                        this.project.logiche.logicaSelezionataDec(this.project.vp.Shift);
                        flag = true;
                    }
                }
                if (flag)
                {
                    this.project.logiche.aggiornaLogiche = true;
                }
                else
                {
                    this.unfocus_LOGIC_BLOCKS();
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:movementUP\r\n");
            }
        }

        /// <summary>
        /// Escape clears interactive state. A panel selection of 0 or more goes to Deselected, then
        /// the newLogic control is hidden, the added-last trigger is cleared and the logics tab
        /// strip switches to its hidden page.
        /// </summary>
        private void movementESC()
        {
            if (this.project.vp.panSelected >= 0)
            {
                this.Deselected(this.project.vp.panSelected);
            }
            this.newLogic.Visible = false;
            this.addedLast_Logic_Trigger = false;
            this.tablessControlLogics.SelectedTab = this.tabPage_0_Hide;
        }

        /// <summary>
        /// Wraps myOp.Move, which the movement methods call with a 0-based entry index and a target
        /// position. On success both the program's modificato flag and the global
        /// DatiLogiModificati flag are set; on failure neither is, and the result tells callers
        /// whether anything moved.
        /// </summary>
        public bool moveLogic(int numeroLogica, int posizione)
        {
            bool flag = this.myOp.Move(numeroLogica, posizione);
            if (flag)
            {
                this.project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;
            }
            return flag;
        }

        private void toolSMI_AddVariable_Click(object sender, EventArgs e)
        {
            this.aggiungiVariabile();
        }

        /// <summary>
        /// Opens the new-variable dialog preset to the type from column 6 of the first selected
        /// cell's row, sent as "type=&lt;value&gt;". With no selected cell the lookup throws and is
        /// logged, and AddVariable receives an empty string, which reaches its plain-text branch
        /// with empty text.
        /// </summary>
        private void aggiungiVariabile()
        {
            int rowIndex = 0;
            string address = "";
            try
            {
                rowIndex = this.adGridVars.SelectedCells[0].RowIndex;
                address = "type=" + this.adGridVars.Rows[rowIndex].Cells[6].Value;
            }
            catch
            {
                VarGlo.tracciaEccezioni("aggiungiVariabile\r\n");
            }
            this.AddVariable(address);
        }

        /// <summary>
        /// Column 6 picks the path: "Alarm" rows are edited as alarms, and other rows go through
        /// AddVariable. For non-alarm rows, a "*" in column 11 allows only the audit edit, and only
        /// when CFR is active and column 12 is true; otherwise nothing opens.
        /// </summary>
        private void toolSMI_RenameVariable_Click(object sender, EventArgs e)
        {
            string address = "";
            // Uses the first selected row, which the grid's right-click handler selects before it
            // shows the menu.
            int rowIndex = this.adGridVars.SelectedRows[0].Index;
            if (Convert.ToString(this.adGridVars.Rows[rowIndex].Cells[6].Value) != "Alarm")
            {
                if (this.adGridVars.Rows[rowIndex].Cells[11].Value.ToString() == "*")
                {
                    if (this.CFR_Active && ((bool) this.adGridVars.Rows[rowIndex].Cells[12].Value))
                    {
                        // Fields are joined with '#' in the order of columns 0, 3, 4, 10, 5 and 6,
                        // which AddVariable reads back by position as name, text, comma_s,
                        // descrizione, unit and type. No value may contain '#'.
                        address = "#OnlyAudit#" + this.adGridVars.Rows[rowIndex].Cells[0].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[3].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[4].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[10].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[5].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[6].Value;
                        this.AddVariable(address);
                    }
                }
                else
                {
                    address = "#Rename#" + this.adGridVars.Rows[rowIndex].Cells[0].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[3].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[4].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[10].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[5].Value + "#" + this.adGridVars.Rows[rowIndex].Cells[6].Value;
                    this.AddVariable(address);
                }
            }
            else
            {
                // Column 2 holds a 1-based alarm number into alarmList.list. A value below 1 opens
                // nothing, and the copy in selectedAlarm is edited only when its Index is
                // positive.
                int num = Convert.ToInt32(this.adGridVars.Rows[rowIndex].Cells[2].Value);
                if (num >= 1)
                {
                    this.selectedAlarm.Clone(VarGlo.variabili().alarmList.list[num - 1]);
                    if (this.selectedAlarm.Index > 0)
                    {
                        this.ModifingAlarm(this.selectedAlarm);
                    }
                }
            }
        }

        private void toolSMI_GoTo_Click(object sender, EventArgs e)
        {
            this.GoToAnalyse();
        }

        /// <summary>
        /// Asks for confirmation in a FormConfirm placed at this control's screen position, offset
        /// by the point the grid's right-click handler saved in click. On Yes the variable is
        /// removed in three places, in this order: by dataset row together with the column 3 value,
        /// from the variable list by name, and from variabiliDB by name. aggiornaLogiche is then
        /// set and the grid is redrawn.
        /// </summary>
        private void toolSMI_DeleteVariable_Click(object sender, EventArgs e)
        {
            int num = 0;
            string neww = "0";
            string text2 = "";
            string nameToRemove = this.adGridVars.SelectedRows[0].Cells[0].Value.ToString();
            string text5 = this.adGridVars.SelectedRows[0].Cells[6].Value.ToString();
            FormConfirm confirm = new FormConfirm();
            Point point = base.PointToScreen(base.Location);
            Point point2 = new Point(point.X + this.click.X, point.Y + this.click.Y);
            confirm.StartPosition = FormStartPosition.Manual;
            confirm.Location = point2;
            confirm.Title = "Vuoi cancellare la variabile?";
            confirm.Message = "[" + text5 + "] : " + nameToRemove;
            if (confirm.ShowDialog(this) == DialogResult.Yes)
            {
                num = VarGlo.variabili().rowOfDataSetFromName(this.adGridVars.SelectedRows[0].Cells[0].Value.ToString());
                neww = this.adGridVars.SelectedRows[0].Cells[3].Value.ToString();
                text2 = this.adGridVars.SelectedRows[0].Cells[0].Value.ToString();
                VarGlo.variabili().CancellaVariabile(num, neww);
                VarGlo.variabili().CancellaVariabileDaLista(text2);
                VarGlo.variabili().variabiliDB.remove(text2);
                this.project.logiche.aggiornaLogiche = true;
                this.adGridVars.Refresh();
            }
        }

        private void AggiungiInTabellaVariabileIndirizzo(string address)
        {
            this.AddVariable(address);
        }

        private void vaiInTabellaAllaOperazione(uint fb)
        {
        }

        /// <summary>
        /// Central entry to the new-variable dialog, where the address picks the mode. "type="
        /// presets a type; "#Rename#" and "#OnlyAudit#" carry six '#'-separated fields from the
        /// grid; any other string becomes the variable's text. The CFR and readOnly flags are reset
        /// first, so nothing from the previous call carries over.
        /// </summary>
        private void AddVariable(string address)
        {
            if (this.tabControl1.SelectedTab != this.tabPage2Variable)
            {
                this.tabControl1.SelectedTab = this.tabPage2Variable;
            }
            this.newVar.cfr_on = false;
            this.newVar.cfr_audit = false;
            this.newVar.cfr_note = false;
            this.newVar.readOnly = false;
            if (address.StartsWith("type="))
            {
                address = address.Replace("type=", "");
                this.newVar.text = "";
                this.newVar.type = address;
                this.newVar.renamingName = "";
                this.newVar.comma_s = "0";
                // With CFR active, new variables start with CFR and audit on and notes off;
                // otherwise the flags stay as reset above.
                if (this.CFR_Active)
                {
                    this.newVar.cfr_on = true;
                    this.newVar.cfr_audit = true;
                    this.newVar.cfr_note = false;
                }
            }
            else if (address.StartsWith("#Rename#"))
            {
                address = address.Replace("#Rename#", "");
                // Example: "#Rename#V1#A#2#d#s#Int" splits into [V1, A, 2, d, s, Int], giving
                // renamingName V1, text A, comma_s 2, descrizione d, unit s and type Int.
                string[] textArr1 = address.Split(new char[] { '#' });
                this.newVar.text = textArr1[1];
                this.newVar.type = textArr1[5];
                this.newVar.renamingName = textArr1[0];
                this.newVar.comma_s = textArr1[2];
                // The CFR flags come from columns 12 to 14 of the dataset row found by the old
                // name, not from the string, so that name must resolve to an existing row.
                this.newVar.numeroRigaDellaVariabile = VarGlo.variabili().rowOfDataSetFromName(this.newVar.renamingName);
                this.newVar.cfr_on = ((bool) this.dataSetVars.Tables[0].Rows[this.newVar.numeroRigaDellaVariabile][12]);
                this.newVar.cfr_audit = ((bool) this.dataSetVars.Tables[0].Rows[this.newVar.numeroRigaDellaVariabile][13]);
                this.newVar.cfr_note = ((bool) this.dataSetVars.Tables[0].Rows[this.newVar.numeroRigaDellaVariabile][14]);
                this.newVar.descrizione = textArr1[3];
                this.newVar.unit = textArr1[4];
            }
            else if (address.StartsWith("#OnlyAudit#"))
            {
                address = address.Replace("#OnlyAudit#", "");
                string[] textArr2 = address.Split(new char[] { '#' });
                this.newVar.text = textArr2[1];
                this.newVar.type = textArr2[5];
                this.newVar.renamingName = textArr2[0];
                this.newVar.comma_s = textArr2[2];
                this.newVar.numeroRigaDellaVariabile = VarGlo.variabili().rowOfDataSetFromName(this.newVar.renamingName);
                this.newVar.cfr_on = ((bool) this.dataSetVars.Tables[0].Rows[this.newVar.numeroRigaDellaVariabile][12]);
                this.newVar.cfr_audit = ((bool) this.dataSetVars.Tables[0].Rows[this.newVar.numeroRigaDellaVariabile][13]);
                this.newVar.cfr_note = ((bool) this.dataSetVars.Tables[0].Rows[this.newVar.numeroRigaDellaVariabile][14]);
                this.newVar.descrizione = textArr2[3];
                this.newVar.unit = textArr2[4];
                // The audit-only mode matches the rename mode except that readOnly is set.
                this.newVar.readOnly = true;
            }
            else
            {
                // Any other address, such as a missing label taken from the trace, becomes the
                // proposed text with no type.
                this.newVar.text = address;
                this.newVar.type = "";
                this.newVar.renamingName = "";
                this.newVar.comma_s = "0";
                if (this.CFR_Active)
                {
                    this.newVar.cfr_on = true;
                    this.newVar.cfr_audit = true;
                    this.newVar.cfr_note = false;
                }
            }
            // ShowNewVarRequest is set before the modal dialog opens, and the grid is refreshed
            // only after the dialog closes.
            this.project.vp.ShowNewVarRequest = true;
            this.newVar.ShowDialog();
            this.adGridVars.Refresh();
        }

        /// <summary>
        /// A right-click on a grid cell selects that row and shows the context menu with items
        /// enabled for that row. Rename is enabled unless the row has "*" in column 11 and column
        /// 12 is false. Delete is never enabled for "*" rows, and for other rows only when column 7
        /// is 4, 5, 7, 9, 10, 12 or 13. Go-to is enabled only when the click hit column 8 or 9 with
        /// text.
        /// </summary>
        private void adGridVars_MouseClick(object sender, MouseEventArgs e)
        {
            int columnIndex = -1;
            int visible = -1;
            int num3 = 0;
            int index = -1;
            int num5 = -1;
            string selection = "";
            bool flag = false;
            // HitTest gives -1 for a row or column outside the cells, such as a header; the menu
            // is shown only when both indexes are 0 or more.
            index = this.adGridVars.HitTest(e.X, e.Y).RowIndex;
            num5 = this.adGridVars.HitTest(e.X, e.Y).ColumnIndex;
            if (e.Button == MouseButtons.Right)
            {
                selection = this.SelectionAnalyse(e);
                if (selection != "")
                {
                    this.project.vp.GoToListFBTxt = selection;
                    flag = true;
                }
                // The rename label is reset on every right-click because the "*" branch may switch
                // it to its alternate text.
                this.toolSMI_RenameVariable.Text = this.project.vp.getString("logUC.var.menu.renamemodify");
                if ((index >= 0) && (num5 >= 0))
                {
                    this.adGridVars.ClearSelection();
                    this.adGridVars.Rows[index].Selected = true;
                    this.adGridVars.CurrentCell = this.adGridVars[num5, index];
                    // Here columnIndex and visible hold positions of menu items, not grid indexes.
                    columnIndex = this.contextMenuStripGriglia.Items.IndexOf(this.toolSMI_RenameVariable);
                    visible = this.contextMenuStripGriglia.Items.IndexOf(this.toolSMI_DeleteVariable);
                    if (this.adGridVars.Rows[index].Cells[11].Value.ToString() == "*")
                    {
                        if ((bool) this.adGridVars.Rows[index].Cells[12].Value)
                        {
                            this.toolSMI_RenameVariable.Text = this.project.vp.getString("logUC.var.menu.renamemodify2");
                            this.contextMenuStripGriglia.Items[columnIndex].Enabled = true;
                        }
                        else
                        {
                            this.contextMenuStripGriglia.Items[columnIndex].Enabled = false;
                        }
                        this.contextMenuStripGriglia.Items[visible].Enabled = false;
                    }
                    else
                    {
                        this.contextMenuStripGriglia.Items[columnIndex].Enabled = true;
                        num3 = (int) this.adGridVars.Rows[index].Cells[7].Value;
                        if (((num3 == 4) || (num3 == 5)) || ((num3 == 7) || (num3 == 9)))
                        {
                            this.contextMenuStripGriglia.Items[visible].Enabled = true;
                        }
                        else if ((num3 == 10) || (num3 == 12))
                        {
                            this.contextMenuStripGriglia.Items[visible].Enabled = true;
                        }
                        else if (num3 == 13)
                        {
                            this.contextMenuStripGriglia.Items[visible].Enabled = true;
                        }
                        else
                        {
                            this.contextMenuStripGriglia.Items[visible].Enabled = false;
                        }
                    }
                    columnIndex = this.contextMenuStripGriglia.Items.IndexOf(this.toolSMI_GoTo);
                    this.contextMenuStripGriglia.Items[columnIndex].Enabled = flag;
                    // The click point is kept for positioning the delete confirmation dialog.
                    this.click.X = e.X;
                    this.click.Y = e.Y;
                    this.contextMenuStripGriglia.Show(this.adGridVars, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Returns the text of column 9 or 8 under the pointer, the columns
        /// ClearColumnsCrossReference empties. Any other column, or a point outside the cells,
        /// gives "".
        /// </summary>
        private string SelectionAnalyse(MouseEventArgs e)
        {
            int index = -1;
            int num2 = -1;
            index = this.adGridVars.HitTest(e.X, e.Y).RowIndex;
            num2 = this.adGridVars.HitTest(e.X, e.Y).ColumnIndex;
            string str = "";
            if ((index >= 0) && (num2 >= 0))
            {
                if (num2 == 9)
                {
                    str = this.adGridVars.Rows[index].Cells[9].Value.ToString();
                }
                if (num2 == 8)
                {
                    str = this.adGridVars.Rows[index].Cells[8].Value.ToString();
                }
            }
            return str;
        }

        /// <summary>
        /// GoToListFBTxt is a comma list of 1-based block numbers, and duplicates are dropped.
        /// Example: "4, 7,4" becomes [4, 7] and opens the chooser, while "4" alone selects block 4
        /// directly.
        /// </summary>
        public void GoToAnalyse()
        {
            string[] strArray;
            // The grid's right-click handler sets GoToListFBTxt from column 8 or 9.
            string item = this.project.vp.GoToListFBTxt;
            string str2 = "";
            int result = -1;
            char[] separator = new char[] { ',' };
            strArray = item.Split(separator);
            List<string> funBlocksInError = new List<string>();
            // Entries are trimmed before the duplicate test, so " 4" and "4" count as one; an
            // empty entry is kept as an item of its own.
            for (int i = 0; i < strArray.Length; i++)
            {
                str2 = strArray[i].Trim();
                if (!funBlocksInError.Contains(str2))
                {
                    funBlocksInError.Add(str2);
                }
            }
            // An empty GoToListFBTxt still yields one entry, "", which fails to parse, leaves
            // result 0 and selects nothing.
            if (funBlocksInError.Count == 1)
            {
                if (this.tabControl1.SelectedTab != this.tabPage1Logical)
                {
                    this.tabControl1.SelectedTab = this.tabPage1Logical;
                }
                str2 = funBlocksInError.ToArray()[0];
                int.TryParse(str2, out result);
                if (result > 0)
                {
                    this.Selected(result);
                }
            }
            else
            {
                // Two or more distinct entries hand the choice to GoToCreation.
                this.GoToCreation(funBlocksInError);
            }
        }

        /// <summary>
        /// Fills the goToFB chooser with one description and one block number per entry and shows
        /// it modally; on confirmation it passes selectedIndex plus one to Selected on the logical
        /// tab. riempiDescrizioniFB is called before arrayFB_Descrizioni is read. Every entry must
        /// parse to a number from 1 to that array's length, since TryParse sets index to 0 on
        /// failure and index - 1 would then be out of range.
        /// </summary>
        private void GoToCreation(List<string> l)
        {
            int index = 1;
            string s = "";
            List<string> items = new List<string>();
            string str3 = "";
            this.riempiDescrizioniFB();
            this.goToFB.domainUpDown_FB.Items.Clear();
            for (int i = 0; i < l.Count; i++)
            {
                s = l.ToArray()[i];
                int.TryParse(s, out index);
                str3 = this.project.vp.arrayFB_Descrizioni[index - 1];
                items.Add(str3);
                this.goToFB.domainUpDown_FB.Items.Add(index);
            }
            // Descriptions go to the combo box and block numbers to the up-down list in the same
            // order, so position i in each refers to the same entry.
            this.goToFB.comboBox_FB.DataSource = items.ToArray();
            this.goToFB.startIndex = 0;
            this.goToFB.ShowDialog();
            if (this.goToFB.SelectionOK)
            {
                if (this.tabControl1.SelectedTab != this.tabPage1Logical)
                {
                    this.tabControl1.SelectedTab = this.tabPage1Logical;
                }
                this.Selected(this.goToFB.selectedIndex + 1);
            }
        }

        /// <summary>
        /// Empties columns 8 and 9 of every dataset row, the columns SelectionAnalyse reads for
        /// go-to lists.
        /// </summary>
        private void ClearColumnsCrossReference()
        {
            for (int i = 0; i < this.dataSetVars.Tables[0].Rows.Count; i++)
            {
                this.dataSetVars.Tables[0].Rows[i][9] = "";
                this.dataSetVars.Tables[0].Rows[i][8] = "";
            }
        }

        /// <summary>
        /// Thread entry for the splash. Application.Run gives the splash form its own message loop
        /// on splashThread and returns only when that form closes.
        /// </summary>
        public void InitializeSplash()
        {
            Application.Run(splash);
        }

        public void StartSplash(string text)
        {
            try
            {
                // A splash that is already open is closed before a new form is created and
                // connected to the project.
                if (splash != null)
                {
                    this.CloseSplash();
                }
                if (splash == null)
                {
                    splash = new SplashForm();
                    splash.connect(this.project);
                }
                // A Thread cannot be started twice, so a new one is made unless the existing one
                // has never been started.
                if ((this.splashThread == null) || (this.splashThread.ThreadState != ThreadState.Unstarted))
                {
                    this.splashThread = new Thread(new ThreadStart(this.InitializeSplash));
                }
                // The control's bounds are copied into project.vp, and the operation text is set,
                // before the thread starts.
                this.SetFormBoundsVars();
                if (splash != null)
                    splash.setOperationText(text);
                this.splashThread.Start();
            }
            catch
            {
                VarGlo.tracciaEccezioni("StartSplash\r\n");
            }
        }

        /// <summary>
        /// Closes the splash by invoking KillMe on the splash's own thread and then clears the
        /// reference. If the splash thread is null or has already ended, the loop exits without a
        /// cross-thread handle, and splash is cleared without KillMe being called.
        /// </summary>
        public void CloseSplash()
        {
            if (splash != null)
            {
                // Wait until the form's handle belongs to the splash thread, so KillMe can reach it
                // through Invoke.
                while (!splash.InvokeRequired && (this.splashThread != null) && this.splashThread.IsAlive)
                {
                    // Polls every millisecond, blocking the caller until the splash thread owns
                    // the form's handle or is no longer running.
                    Thread.Sleep(1);
                }
                if (splash.InvokeRequired)
                {
                    splash.Invoke(new EventHandler(splash.KillMe));
                }
                splash = null;
            }
        }

        /// <summary>
        /// Copies this control's position and size into project.vp; StartSplash calls it just
        /// before starting the splash thread.
        /// </summary>
        private void SetFormBoundsVars()
        {
            this.project.vp.FormLeft = base.Left;
            this.project.vp.FormTop = base.Top;
            this.project.vp.FormWidth = base.Width;
            this.project.vp.FormHeight = base.Height;
        }

        private void textBoxTrace_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // After a double-click the caret sits in the clicked word, so its line is taken from
            // SelectionStart; the bound check keeps the index inside Lines.
            int index = this.textBoxTrace.GetLineFromCharIndex(this.textBoxTrace.SelectionStart);
            if (index < this.textBoxTrace.Lines.Length)
                this.EventiSuTrace(this.textBoxTrace.Lines[index]);
        }

        /// <summary>
        /// Acts on two kinds of trace line. "LABEL MISSED &lt;name&gt; ..." opens the new-variable
        /// dialog with the name as its text; "FB NOT DEFINED | operation &lt;n&gt;" switches to the
        /// logical tab and passes n on.
        /// </summary>
        private void EventiSuTrace(string line)
        {
            string str = line;
            uint result = 0;
            if (line.StartsWith("LABEL MISSED "))
            {
                str = str.Replace("LABEL MISSED ", "");
                // The name ends at the first space, so "LABEL MISSED X12 at 5" gives "X12". The
                // rest of the line must contain a space, because IndexOf returns -1 otherwise and
                // Substring throws.
                str = str.Substring(0, str.IndexOf(" "));
                uint.TryParse(str, out result);
                this.AggiungiInTabellaVariabileIndirizzo(str);
            }
            else if (line.StartsWith("FB NOT DEFINED "))
            {
                if (this.tabControl1.SelectedTab != this.tabPage1Logical)
                {
                    this.tabControl1.SelectedTab = this.tabPage1Logical;
                }
                // "FB NOT DEFINED | operation 12" gives result 12; text that does not parse gives
                // 0.
                str = str.Replace("FB NOT DEFINED | operation ", "");
                uint.TryParse(str, out result);
                this.vaiInTabellaAllaOperazione(result);
            }
        }

        /// <summary>
        /// Builds "&lt;title&gt; : &lt;target address&gt;" and appends " - &lt;nome&gt;" when nome
        /// is not empty. For title T, target A and nome P the text is "T : A - P", and "T : A" when
        /// nome is empty.
        /// </summary>
        public void setTitle(string nome)
        {
            string title = this.project.vp.title;
            title = title + " : " + this.project.vp.addressIPtarget;
            if (nome != "")
            {
                title = title + " - " + nome;
            }
            this.Text = title;
        }

        /// <summary>
        /// Runs the deploy state machine held in project.vp.Deploy_Sequence_Value on the calling
        /// thread until the value reaches 0. Each pass either advances the value, starts the file
        /// download, or copies a failure code into Deploy_Sequence_Error and routes it to 0x378.
        /// Values with no case, including the one set after downloadFile, stay as they are, and the
        /// loop keeps re-reading them until they change. Both closing states, 0x378 and 0x3e7,
        /// close the splash and set the value to 0, ending the loop.
        /// </summary>
        public void deploySequence()
        {
            string txt = "";
            while (this.project.vp.Deploy_Sequence_Value != 0)
            {
                switch (this.project.vp.Deploy_Sequence_Value)
                {
                    case 0:
                        break;

                    // The start path runs 0x6b to 0x22b, which downloads and then sets 0x191.
                    case 0x6b:
                        this.project.vp.Deploy_Sequence_Value = 0x22b;
                        break;

                    case 0x6c:
                        // Failure codes are copied into Deploy_Sequence_Error and routed to 0x378
                        // for reporting; each failing group below follows the same pattern.
                        this.project.vp.Deploy_Sequence_Error = this.project.vp.Deploy_Sequence_Value;
                        this.project.vp.Deploy_Sequence_Value = 0x378;
                        break;

                    case 0xd0:
                        this.project.vp.Deploy_Sequence_Error = this.project.vp.Deploy_Sequence_Value;
                        this.project.vp.Deploy_Sequence_Value = 0x378;
                        break;

                    case 0xd9:
                        this.project.vp.Deploy_Sequence_Value = 0x12d;
                        break;

                    case 0xda:
                    case 0xdb:
                    case 220:
                    case 0xdd:
                    case 0xe0:
                        this.project.vp.Deploy_Sequence_Error = this.project.vp.Deploy_Sequence_Value;
                        this.project.vp.Deploy_Sequence_Value = 0x378;
                        break;

                    case 0x134:
                        this.project.vp.Deploy_Sequence_Error = this.project.vp.Deploy_Sequence_Value;
                        this.project.vp.Deploy_Sequence_Value = 0x378;
                        break;

                    case 0x22b:
                        this.downloadFile();
                        this.project.vp.Deploy_Sequence_Value = 0x191;
                        break;

                    case 0x198:
                    case 0x1a2:
                    case 0x1a3:
                    case 420:
                    case 0x1a5:
                    case 0x1a6:
                    case 0x1a7:
                        this.project.vp.Deploy_Sequence_Error = this.project.vp.Deploy_Sequence_Value;
                        this.project.vp.Deploy_Sequence_Value = 0x378;
                        break;

                    // 0x1a1 clears the program's modificato flag and sets aggiornaLogiche before
                    // ending through 0x3e7; 0x13d ends the same way without touching these flags.
                    case 0x1a1:
                        this.project.vp.Deploy_Sequence_Value = 0x3e7;
                        this.project.logiche.programma.modificato = false;
                        this.project.logiche.aggiornaLogiche = true;
                        break;

                    case 0x13d:
                        this.project.vp.Deploy_Sequence_Value = 0x3e7;
                        break;

                    case 0x13e:
                    case 0x13f:
                    case 0x140:
                    case 0x141:
                    case 0x144:
                        this.project.vp.Deploy_Sequence_Error = this.project.vp.Deploy_Sequence_Value;
                        this.project.vp.Deploy_Sequence_Value = 0x378;
                        break;

                    case 0x378:
                        // The splash is closed and the value set to 0 before the message box is
                        // shown, so the loop ends once this pass is done.
                        this.CloseSplash();
                        this.project.vp.Deploy_Sequence_Value = 0;
                        // Each stored failure code picks its own localized text, and any code
                        // without an entry here gets the unknown text.
                        switch (this.project.vp.Deploy_Sequence_Error)
                        {
                            case 0x6c:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_abil_fail");
                                break;

                            case 0xd0:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_prog_request_fail");
                                break;

                            case 0xda:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_modification");
                                break;

                            case 0xdb:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_incompatible");
                                break;

                            case 220:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_not_found");
                                break;

                            case 0xdd:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_prog_result_fail_on_load");
                                break;

                            case 0x134:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_variab_request_fail");
                                break;

                            case 0x13e:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_modification");
                                break;

                            case 0x13f:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_incompatible");
                                break;

                            case 0x140:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_not_found");
                                break;

                            case 0x141:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_variab_result_fail_on_load");
                                break;

                            case 0x198:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_complete_request_fail");
                                break;

                            case 0x1a2:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_modification");
                                break;

                            case 0x1a3:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_incompatible");
                                break;

                            case 420:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_prg_not_found");
                                break;

                            case 0x1a5:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_cfg_not_found");
                                break;

                            case 0x1a6:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_txt_not_found");
                                break;

                            case 0x1a7:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_complete_result_fail_on_load");
                                break;

                            default:
                                txt = this.project.vp.getString("msgbox.sequence.deploy_sequence_unknow");
                                break;
                        }
                        // The code is appended as a number, so an error of 0xdb is shown as 219,
                        // followed by its text.
                        MessageBox.Show(this.project.vp.getString("msgbox.sequence.error.n") + this.project.vp.Deploy_Sequence_Error + " : " + txt);
                        break;

                    case 0x3e7:
                        this.CloseSplash();
                        this.project.vp.Deploy_Sequence_Value = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds project.vp.ladder from an empty list, starting with a header of a rule line,
        /// "PROGRAM", another rule line and a blank line, before the loop bounded by
        /// numeroIstruzioni.
        /// </summary>
        public void GeneraLadder()
        {
            string item = "";
            this.project.vp.ladder.Clear();
            item = "---------------------------------------------------------------";
            this.project.vp.ladder.Add(item);
            item = "PROGRAM";
            this.project.vp.ladder.Add(item);
            item = "---------------------------------------------------------------";
            this.project.vp.ladder.Add(item);
            item = "";
            this.project.vp.ladder.Add(item);
            for (uint i = 0; i < this.project.vp.numeroIstruzioni; i++)
            {
            }
        }
    }
}
