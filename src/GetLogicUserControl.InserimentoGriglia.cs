/*
 * Runs the logic editor's side panel and its variables grid. It opens the new-block picker, turns
 * a clicked block icon into a new instruction, sizes and places the popup page for each block
 * group, tracks the logic scrollbar and stacks the command controls when the panel gets short. It
 * also registers the control for COM, answers IObjectSafety, and sorts and searches the variables
 * grid. Inserting a block takes two steps: insertNewLogic or aggiungiLogicaInUltimaPosizione shows
 * the picker and sets trigger flags, then newLogicAction adds the instruction and turns the
 * trigger into an indicator flag. Grid sorting keeps orderColumnSorted in step with the DataView
 * sort string, so the CellPainting handler can draw each header's sort icon.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using System.Collections.Generic;

using System.Reflection;
using Microsoft.Win32;


namespace Cfg_x850
{
    /// <summary>
    /// Get the Logic User Control
    /// </summary>
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {




        /// <summary>
        /// Opens the block picker to insert before or after the selected logic, and does nothing
        /// once the program holds 400 instructions. When inserting after, newLast_Logic_Trigger is
        /// set if LogicaSelezionata is at or past UltimaLogicaMostrata + 1. For example, with last
        /// shown logic 9, selecting 10 sets the trigger and selecting 9 does not; newLogicAction
        /// later turns the trigger into newLast_Logic_Ind.
        /// </summary>
        void insertNewLogic(bool before)
        {
            if (project.logiche.programma.istruzioni.Count < 400)
            {
                clearFilterVariabili();
                if (before == false)
                {
                    if(project.logiche.LogicaSelezionata >= (project.logiche.UltimaLogicaMostrata + 1))
                        newLast_Logic_Trigger = true;
                }
                // The visibility of insertAfter is the before/after choice itself, because
                // newLogicAction passes insertAfter.Visible straight to addInstruction; hiding it
                // means "insert before".
                insertAfter.Visible = !before;
                newLogic.Visible = true;
            }
        }

        void buttonNewLogic_Click(object sender, EventArgs e)
        {
            // Always appends at the end, whatever logic is selected, because
            // aggiungiLogicaInUltimaPosizione sets the add-at-end trigger.
            aggiungiLogicaInUltimaPosizione();
        }


        /// <summary>
        /// Uses the same 400-instruction cap as insertNewLogic, but always inserts after and sets
        /// addedLast_Logic_Trigger. That trigger makes newLogicAction move LogicaSelezionata past
        /// the last logic before adding, so the block lands at the end.
        /// </summary>
        void aggiungiLogicaInUltimaPosizione()
        {

            if (project.logiche.programma.istruzioni.Count < 400)
            {
                clearFilterVariabili();
                addedLast_Logic_Trigger = true;
                //imposto a 'After' l'inserimento della blocco in posizione successiva alle logiche attuali.
                insertAfter.Visible = true;
                newLogic.Visible = true;
            }
        }


        /// <summary>
        /// Cancels the picker. It clears addedLast_Logic_Trigger so that a later insert from
        /// insertNewLogic is not treated as an add-at-end, and it returns the popup to its hidden
        /// page.
        /// </summary>
        void button2_Click_1(object sender, EventArgs e)
        {
            newLogic.Visible = false;
            addedLast_Logic_Trigger = false;
            tablessControlLogics.SelectedTab = tabPage_0_Hide;
        }

        /// <summary>
        /// Wires each block icon to newLogicAction with a fixed type code, which is passed
        /// unchanged to addInstruction; changing a number here changes the instruction type that
        /// icon creates. The handlers are added with +=, so this must run only once, or each click
        /// would add one block per attachment.
        /// </summary>
        void initActionNewLogic()
        {

            pictureBoxNew4OR.Click += (sender, e) => newLogicAction(2);
            pictureBoxNew4AND.Click += (sender, e) => newLogicAction(3);

            pictureBoxNewLOGIC1.Click += (sender, e) => newLogicAction(0);
            pictureBoxNewLOGIC2.Click += (sender, e) => newLogicAction(1);

            pictureBoxRtrig.Click += (sender, e) => newLogicAction(34);
            pictureBoxFtrig.Click += (sender, e) => newLogicAction(35);

            pictureBoxNewSR.Click += (sender, e) => newLogicAction(32);
            pictureBoxNewRS.Click += (sender, e) => newLogicAction(33);


            pictureBoxNewAdd.Click += (sender, e) => newLogicAction(4);
            pictureBoxNewSub.Click += (sender, e) => newLogicAction(5);
            pictureBoxNewMul.Click += (sender, e) => newLogicAction(6);
            pictureBoxNewDiv.Click += (sender, e) => newLogicAction(7);
            pictureBoxNewAvg.Click += (sender, e) => newLogicAction(8);
            pictureBoxNewMin.Click += (sender, e) => newLogicAction(9);
            pictureBoxNewMax.Click += (sender, e) => newLogicAction(10);
            pictureBoxNewSqr.Click += (sender, e) => newLogicAction(11);
            pictureBoxNewLog10.Click += (sender, e) => newLogicAction(12);
            pictureBoxNewLogn.Click += (sender, e) => newLogicAction(13);
            pictureBoxNewExp_E_X.Click += (sender, e) => newLogicAction(21);
            pictureBoxNewExp_X_Y.Click += (sender, e) => newLogicAction(22);

            pictureBoxNewMinLatch.Click += (sender, e) => newLogicAction(14);
            pictureBoxNewMaxLatch.Click += (sender, e) => newLogicAction(15);
            pictureBoxNewSH.Click += (sender, e) => newLogicAction(16);

            pictureBoxNewSel.Click += (sender, e) => newLogicAction(25);

            pictureBoxNewAvgT.Click += (sender, e) => newLogicAction(38);

            pictureBoxNewRangeLimit.Click += (sender, e) => newLogicAction(36);

            pictureBoxNewTimerOn.Click += (sender, e) => newLogicAction(19);
            pictureBoxNewTimerOff.Click += (sender, e) => newLogicAction(20);
            pictureBoxNewTimerBlink.Click += (sender, e) => newLogicAction(37);

            pictureBoxNewCounterUp.Click += (sender, e) => newLogicAction(17);
            pictureBoxNewCounterDown.Click += (sender, e) => newLogicAction(18);

            pictureBoxNewCmpMagg.Click += (sender, e) => newLogicAction(26);
            pictureBoxNewCmpMin.Click += (sender, e) => newLogicAction(27);
            pictureBoxNewCmpMaggUg.Click += (sender, e) => newLogicAction(28);
            pictureBoxNewCmpMinUg.Click += (sender, e) => newLogicAction(29);
            pictureBoxNewCmpUg.Click += (sender, e) => newLogicAction(30);
            pictureBoxNewCmpNeq.Click += (sender, e) => newLogicAction(31);


            pictureBoxNewF0.Click += (sender, e) => newLogicAction(23);



            //Addizioni V2.15
            pictureBoxNewP_LOAD.Click += (sender, e) => newLogicAction(42);
            pictureBoxNewP_UNLD.Click += (sender, e) => newLogicAction(43);

            // These three icons are shown or hidden by FilterLogics each time the "other" group
            // opens, so these type codes can be picked only while that code switch is active.
            pictureBoxNewC_POT.Click += (sender, e) => newLogicAction(39);
            pictureBoxNewC_DEW.Click += (sender, e) => newLogicAction(40);            
            pictureBoxNewC_PURGE.Click += (sender, e) => newLogicAction(41);



        }

        /// <summary>
        /// Adds one instruction of logicType and closes the picker. In add-at-end mode it first
        /// sets LogicaSelezionata to one past the last index of the list currently in use. For
        /// example, with 12 instructions and no filter it becomes 12. Afterwards at most one
        /// trigger is turned into its indicator flag; when neither trigger is set, aggiornaLogiche
        /// is raised instead.
        /// </summary>
        void newLogicAction(uint logicType)
        {
            int lastDragLogic = 0;
            if (addedLast_Logic_Trigger)
            {
                //trascino un nuovo blocco di aggiornamento in ultima posizione:
                //salvo la posizione della logica in cui poi il drag dovrà essere posizionato:
                if (project.logiche.filtroVariabile != 0)
                {
                    // When filtroVariabile is non-zero, the end position is counted on
                    // elencoLogicheFiltrate instead of on the full instruction list.
                    lastDragLogic = project.logiche.elencoLogicheFiltrate.Count;

                }
                else
                {
                    lastDragLogic = project.logiche.programma.istruzioni.Count;
                }

                project.logiche.LogicaSelezionata = lastDragLogic;
            }

            // Runs after the selection update above, so addInstruction sees the end position when
            // in add-at-end mode.
            project.logiche.programma.addInstruction(insertAfter.Visible, logicType);
            newLogic.Visible = false;
            tablessControlLogics.SelectedTab = tabPage_0_Hide;
            // newLast_Logic_Trigger is checked first, so if both triggers were set only it is
            // cleared and addedLast_Logic_Trigger stays set for a later call.
            if (newLast_Logic_Trigger) // inserimento nuovo blocco in ultima posizione, da navigazione a step in executing.
            {
                newLast_Logic_Trigger = false;
                newLast_Logic_Ind = true; // abilita il ritorno alla posizione di scroll antecedente il passaggio allo stato di Executing
            }
            else if (addedLast_Logic_Trigger) // aggiunta nuovo blocco in ultima posizione
            {
                addedLast_Logic_Trigger = false;
                addedLast_Logic_Ind = true; // abilita il ritorno alla posizione di scroll antecedente il passaggio allo stato di Executing
            }
            else
            {
                // Only the ordinary insert path sets aggiornaLogiche here; the two indicator paths
                // leave it unchanged.
                project.logiche.aggiornaLogiche = true;
            }
            
        }




        #region "GROUP NEW BLOCK LOGICS"

        /// <summary>
        /// Each group's MouseEnter handler follows the same pattern: select the group's page, set
        /// the popup height to rows × (52 + 10), then place the popup 3 px to the right of the
        /// hovered button. The logic group has 2 rows, so the height is 124 px, and the popup's top
        /// is level with the button's top.
        /// </summary>
        void buttonGroupLogic_MouseEnter(object sender, EventArgs e)
        {
            int rownumers = 2;
            int heightRows = 52;
            //Change page to show on tabless control
            tablessControlLogics.SelectedTab = tabPage_1_Logic;

            //Change of size tabless
            tablessControlLogics.Size = new Size(tablessControlLogics.Width, rownumers * (heightRows + 10));
            //Move tabless under button selct program header
            tablessControlLogics.Location = new Point(buttonGroupLogic.Location.X + buttonGroupLogic.Width + 3, buttonGroupLogic.Location.Y);
        }

        /// <summary>
        /// Three rows give a popup height of 3 × 62 = 186 px, top-aligned with the math button.
        /// </summary>
        void buttonGroupMath_MouseEnter(object sender, EventArgs e)
        {

            int rownumers = 3;
            int heightRows = 52;
            //Change page to show on tabless control
            tablessControlLogics.SelectedTab = tabPage_2_Math;

            //Change of size tabless
            tablessControlLogics.Size = new Size(tablessControlLogics.Width, rownumers * (heightRows + 10));

            //Move tabless under button selct program header
            tablessControlLogics.Location = new Point(buttonGroupMath.Location.X + buttonGroupMath.Width + 3, buttonGroupMath.Location.Y);
        }

        /// <summary>
        /// Two rows (124 px), top-aligned with buttonGroupMathS.
        /// </summary>
        void buttonGroupMathS_MouseEnter(object sender, EventArgs e)
        {
            int rownumers = 2;
            int heightRows = 52;
            //Change page to show on tabless control
            tablessControlLogics.SelectedTab = tabPage_3_MathS;

            //Change of size tabless
            tablessControlLogics.Size = new Size(tablessControlLogics.Width, rownumers * (heightRows + 10));

            //Move tabless under button selct program header
            tablessControlLogics.Location = new Point(buttonGroupMathS.Location.X + buttonGroupMathS.Width + 3, buttonGroupMathS.Location.Y);
        }

        /// <summary>
        /// One row (62 px), centred on the button. The height is set before the location, so the
        /// centring uses the new height: Y = button top + button height / 2 − 31.
        /// </summary>
        void buttonGroupTimer_MouseEnter(object sender, EventArgs e)
        {
            int rownumers = 1;
            int heightRows = 52;
            //Change page to show on tabless control
            tablessControlLogics.SelectedTab = tabPage_4_Timer;

            //Change of size tabless
            tablessControlLogics.Size = new Size(tablessControlLogics.Width, rownumers * (heightRows + 10));

            //Move tabless under button selct program header
            tablessControlLogics.Location = new Point(buttonGroupTimer.Location.X + buttonGroupTimer.Width + 3, buttonGroupTimer.Location.Y + buttonGroupTimer.Height / 2 - tablessControlLogics.Height / 2);
        }

        /// <summary>
        /// One row, bottom-aligned: the popup's bottom edge matches the button's bottom edge. This
        /// depends on the height being set on the line above.
        /// </summary>
        void buttonGroupCounter_MouseEnter(object sender, EventArgs e)
        {
            int rownumers = 1;
            int heightRows = 52;
            //Change page to show on tabless control
            tablessControlLogics.SelectedTab = tabPage_5_Counter;

            //Change of size tabless
            tablessControlLogics.Size = new Size(tablessControlLogics.Width, rownumers * (heightRows + 10));

            //Move tabless under button selct program header
            tablessControlLogics.Location = new Point(buttonGroupCounter.Location.X + buttonGroupCounter.Width + 3, buttonGroupCounter.Location.Y - tablessControlLogics.Height + buttonGroupCounter.Height);
        }

        /// <summary>
        /// Two rows, bottom-aligned. The position is taken from buttonGroupComparation, so that
        /// control is the anchor whichever control raised the event.
        /// </summary>
        void buttonGroupComparison_MouseEnter(object sender, EventArgs e)
        {
            int rownumers = 2;
            int heightRows = 52;
            //Change page to show on tabless control
            tablessControlLogics.SelectedTab = tabPage_6_Compare;

            //Change of size tabless
            tablessControlLogics.Size = new Size(tablessControlLogics.Width, rownumers * (heightRows + 10));

            //Move tabless under button selct program header
            tablessControlLogics.Location = new Point(buttonGroupComparation.Location.X + buttonGroupComparation.Width + 3, buttonGroupComparation.Location.Y - tablessControlLogics.Height + buttonGroupComparation.Height);
        }

        /// <summary>
        /// FilterLogics runs before the page is shown, so the three switch-dependent icons already
        /// have the right visibility when the popup appears.
        /// </summary>
        void buttonGroupOther_MouseEnter(object sender, EventArgs e)
        {
            int rownumers = 2;
            int heightRows = 52;

            FilterLogics();

            //Change page to show on tabless control
            tablessControlLogics.SelectedTab = tabPage_7_Special;

            //Change of size tabless
            tablessControlLogics.Size = new Size(tablessControlLogics.Width, rownumers * (heightRows + 10));

            //Move tabless under button selct program header
            tablessControlLogics.Location = new Point(buttonGroupOther.Location.X + buttonGroupOther.Width + 3, buttonGroupOther.Location.Y - tablessControlLogics.Height + buttonGroupOther.Height);
        }

        /// <summary>
        /// Shows the three icons only when the codeSwActivated entry for PLASMA_POT_DEW_PURGE is
        /// true; hidden icons cannot be clicked, so their block types cannot be added from this
        /// picker.
        /// </summary>
        void FilterLogics()
        {
            bool pots = project.vp.codeSwActivated[(uint)VarGlo.CodeSwitch.PLASMA_POT_DEW_PURGE];

            pictureBoxNewC_POT.Visible = pots;
            pictureBoxNewC_DEW.Visible = pots;
            pictureBoxNewC_PURGE.Visible = pots;
        }


        #endregion "END GROUP NEW BLOCK LOGICS"

        void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {

            // crossReference runs on every mouse click on tabControl1 while tabPage2Variable is
            // the selected page, not only when the page first changes.
            if (tabControl1.SelectedTab == tabPage2Variable)
                project.logiche.programma.crossReference();

        }

        void directOnLine_Click(object sender, EventArgs e)
        {
            // Toggles the mode first, then picks the button text from the string key that matches
            // the new state.
            project.logiche.modeDirectOnLine = !project.logiche.modeDirectOnLine;

            if (project.logiche.modeDirectOnLine)
                buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineon");
            else
                buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineoff");
        }


        void button1_Click_1(object sender, EventArgs e)
        {

            // Only collapses Panel1; this handler never expands it again.
            splitContainer1.Panel1Collapsed = true;
        }



        /// <summary>
        /// Clamps the requested position into [Minimum, Maximum] before assigning it, because
        /// ScrollBar.Value throws ArgumentOutOfRangeException for values outside that range. For
        /// example, with Maximum 50 a request of 70 becomes 50. The assignment raises ValueChanged
        /// when the value differs.
        /// </summary>
        public void aggiornaPosizioneScrollBar( int posizione )
        {
            // sposta la scrollbar alla posizione indicata
            if ( posizione < vScrollBarLogiche.Minimum )
                posizione = vScrollBarLogiche.Minimum;
            else if ( posizione > vScrollBarLogiche.Maximum )
                posizione = vScrollBarLogiche.Maximum;

            vScrollBarLogiche.Value = posizione;
        }

        /// <summary>
        /// Negative inputs become 0. The logic manager then computes PrimaLogicaMostrata, and that
        /// value is copied to the scrollbar. This assignment is not clamped like
        /// aggiornaPosizioneScrollBar, so PrimaLogicaMostrata must already lie within the
        /// scrollbar's range.
        /// </summary>
        public void spostaScrollBar(int primaLogica)
        {
            // salvo lo spostamento delle prima logica mostrata nel risultato finale dello scroll (variabile ScrollBar_BalanceCnt).
            if (primaLogica < 0)
                primaLogica = 0;
            project.logiche.primaLogicaMostrata_AggiornaScrollBar(primaLogica);
            // Setting Value raises vScrollBarLogiche_ValueChanged, which updates scrollBar_ActVal;
            // the balance counter changes only if move_byScrollBar is set at that moment.
            vScrollBarLogiche.Value = project.logiche.PrimaLogicaMostrata;
            project.logiche.aggiornaLogiche = true;
        }

        /// <summary>
        /// Both branches add the signed difference Value − scrollBar_ActVal to
        /// scrollBar_BalanceCnt. For example, with ActVal 10 a move to 13 adds 3 and a move to 7
        /// subtracts 3. This happens only for the first change after move_byScrollBar was set,
        /// because the flag is cleared here. scrollBar_ActVal is always updated, so the next
        /// difference is measured from this position.
        /// </summary>
        void vScrollBarLogiche_ValueChanged(object sender, EventArgs e)
        {
            // diff di spostamento da precedente spostamento:
            // Se sposto in su di una posizione aggiungo 1
            // Se sposto in giu di una posizione tolgo 1
            // Poi in base al risultato ditale errore di spostamento correggo la posizione del primo cursore visualizzato sulla gui
            if (project.vp.move_byScrollBar)
            {
                if (vScrollBarLogiche.Value >= project.logiche.scrollBar_ActVal )
                {
                    project.logiche.scrollBar_BalanceCnt += vScrollBarLogiche.Value - project.logiche.scrollBar_ActVal;
                }                
                else
                {
                    project.logiche.scrollBar_BalanceCnt -= project.logiche.scrollBar_ActVal - vScrollBarLogiche.Value;
                }
                // Clearing the flag means later programmatic changes, such as the one made in
                // spostaScrollBar, are not added to the balance unless the flag is set again.
                project.vp.move_byScrollBar = false;
            }

            // indico l'attuale posizione nella scrollbar
            project.logiche.scrollBar_ActVal = vScrollBarLogiche.Value;
        }


        #region COM Interfaccia

        // This is called when the class is registered for COM use. 
        // NOTE: Use regasm <absolute location of exe> /codebase when this is not done by an installer
        //
        [ComRegisterFunction]
        public static void RegisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            // StringBuilder.Replace removes every occurrence of the prefix, leaving a path
            // relative to Registry.ClassesRoot.
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");


            // Open the CLSID\{guid} key for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // And create the 'Control' key - this allows it to show up in
            // the ActiveX control container 
            RegistryKey ctrl = k.CreateSubKey("Control");
            // CreateSubKey opens the key if it already exists, so registering again does not fail
            // here; the handle is closed at once because nothing is written under it.
            ctrl.Close();

            // Next create the CodeBase entry - needed if not string named and GACced.
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            // Assembly.CodeBase gives the assembly location as a file URI string, which COM uses
            // to load the assembly from where it sits.
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();

            // Finally close the main key
            k.Close();
        }

        // This is called when the class registration is to be removed. All we do
        // is remove the registry key.
        [ComUnregisterFunction()]
        public static void UnregisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            // Same prefix removal as in RegisterClass, so both methods address the same CLSID key.
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");


            // Open HKCR\CLSID\{guid} for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // Delete the 'Control' key, but don't throw an exception if it does not exist
            k.DeleteSubKey("Control", false);

            // Next open up InprocServer32
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);

            // And delete the CodeBase key, again not throwing if missing 
            inprocServer32.DeleteSubKey("CodeBase", false);

            // Finally close the main key
            k.Close();
        }
        #endregion "END COM Interfaccia"


        #region IObjectSafety Members

        public long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            // Supported and enabled options both report m_options, whatever iid is requested, and
            // a request to enable an option that is not in m_options fails with E_FAIL.
            pdwSupportedOptions = (int)m_options;
            pdwEnabledOptions = (int)m_options;
            // 0 is S_OK; the same m_options value is reported as both supported and enabled.
            return 0;
        }

        public long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions)
        {
            // dwOptionSetMask & dwEnabledOptions keeps the bits the caller asks to switch on, and
            // & ~m_options keeps those this control does not support. For example, with m_options
            // 0x3, asking to enable 0x4 fails, while asking to enable 0x1 returns 0. Asking to
            // switch options off never fails, and m_options is not changed either way.
            if ((dwOptionSetMask & dwEnabledOptions & ~(int)m_options) != 0)
            {
                // The unchecked cast is needed because the constant is above int.MaxValue; the
                // negative int becomes a negative long return value.
                return unchecked((int)0x80004005);
            }
            return 0;
        }

        #endregion


        /// <summary>
        /// The simulator opens only when SIMULATOR_DI_EN is true and either SIMULATOR_EN is true or
        /// TGT_PID is false. One instance is kept in project.simulatore; later clicks select and
        /// restore that window instead of creating another one.
        /// </summary>
        void openSimulatorForm_Click(object sender, EventArgs e)
        {
            if (VarGlo.SIMULATOR_DI_EN && (VarGlo.SIMULATOR_EN || !project.vp.TGT_PID))
            {
                if (project.simulatore == null)
                {
                    project.simulatore = new Simulator(project);
                    project.simulatore.Show();
                }
                else
                {
                    project.simulatore.Select();
                    project.simulatore.Restore();
                }
            }

        }

        void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Only hides the control; nothing is disposed, so its state is still there if it is
            // shown again.
            this.Visible = false;

        }

        void buttonExit_Click(object sender, EventArgs e)
        {
            // Same as toolStripButton4_Click: hides the control without disposing it.
            this.Visible = false;

        }

        void button1_Click(object sender, EventArgs e)
        {

            aggiungiVariabile();

        }

        public void messaggiErrore(string messaggio)
        {
            // Replaces the trace text instead of appending, so only the latest message is shown.
            textBoxTrace.Text = messaggio;
        }

        private void GetLogicUserControl_Enter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps the command controls inside panelComadi. Their default tops are clearFilter 46,
        /// comboBoxFiltroLabel 75, ladderButtonOnOff 130, shortDescription 190, buttonDirectOnLine
        /// 286, buttonInsertLogic 353, buttonNewLogic 409 and openSimulatorForm 496. Working from
        /// the bottom, each branch stacks the lower controls flush against the panel bottom until
        /// one control still fits at its default top; that control and all above it stay at their
        /// defaults. For example, with height 470, simulator 30 and buttons 40 high, the simulator
        /// goes to 440, buttonNewLogic to 400, and the rest keep their defaults.
        /// </summary>
        private void panelComadi_SizeChanged(object sender, EventArgs e)
        {
            int newHeight = panelComadi.Height;

            // Tall enough for the default layout: the simulator button's default bottom (496 + its
            // height) fits, so every control goes to its default top.
            if (newHeight >= 496 + openSimulatorForm.Height)
            {
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X,
                    496);
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X,
                    409);
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X,
                    353);
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X,
                    286);
                shortDescription.Location = new Point(shortDescription.Location.X,
                    190);
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X,
                    130);
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X,
                    75);
                clearFilter.Location = new Point(clearFilter.Location.X,
                    46);
            }
            else if (newHeight < (496 + openSimulatorForm.Height) &&
                newHeight - openSimulatorForm.Height >= (409 + buttonNewLogic.Height))
            {

                // newHeight now holds the simulator button's top, placing its bottom on the
                // panel's bottom edge; all other controls still fit at their defaults.
                newHeight -= openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X,
                    newHeight);
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X,
                    409);
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X,
                    353);
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X,
                    286);
                shortDescription.Location = new Point(shortDescription.Location.X,
                    190);
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X,
                    130);
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X,
                    75);
                clearFilter.Location = new Point(clearFilter.Location.X,
                    46);

            }
            else if (newHeight - openSimulatorForm.Height < (409 + buttonNewLogic.Height) &&
                newHeight - openSimulatorForm.Height - buttonNewLogic.Height >= (353 + buttonInsertLogic.Height))
            {
                newHeight -= openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X,
                    newHeight);
                // Each subtraction moves the running top up by the next control's height, so
                // stacked controls touch with no gap between them.
                newHeight -= buttonNewLogic.Height;
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X,
                    newHeight);

                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X,
                    353);
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X,
                    286);
                shortDescription.Location = new Point(shortDescription.Location.X,
                    190);
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X,
                    130);
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X,
                    75);
                clearFilter.Location = new Point(clearFilter.Location.X,
                    46);

            }
            else if (newHeight - openSimulatorForm.Height - buttonNewLogic.Height < (353 + buttonInsertLogic.Height) &&
                newHeight - openSimulatorForm.Height - buttonNewLogic.Height - buttonInsertLogic.Height >= (286 + buttonDirectOnLine.Height))
            {
                newHeight  -= openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X,
                    newHeight);
                newHeight -= buttonNewLogic.Height;
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X, 
                    newHeight);

                // The branch condition has already checked that buttonDirectOnLine still fits at
                // 286 below everything stacked so far.
                newHeight -= buttonInsertLogic.Height;
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X,
                    newHeight);

                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X,
                    286);
                shortDescription.Location = new Point(shortDescription.Location.X,
                    190);
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X,
                    130);
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X,
                    75);
                clearFilter.Location = new Point(clearFilter.Location.X,
                    46);

            }
            else if (newHeight - openSimulatorForm.Height - buttonNewLogic.Height - buttonInsertLogic.Height < (286 + buttonDirectOnLine.Height) &&
                newHeight - openSimulatorForm.Height - buttonNewLogic.Height - buttonInsertLogic.Height - buttonDirectOnLine.Height >= (190 + shortDescription.Height))
            {
                newHeight -= openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X,
                    newHeight);
                newHeight -= buttonNewLogic.Height;
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X,
                    newHeight);

                newHeight -= buttonInsertLogic.Height;
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X,
                    newHeight);

                newHeight -= buttonDirectOnLine.Height;
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X,
                    newHeight);

                shortDescription.Location = new Point(shortDescription.Location.X,
                    190);
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X,
                    130);
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X,
                    75);
                clearFilter.Location = new Point(clearFilter.Location.X,
                    46);

            }
            else if (newHeight - openSimulatorForm.Height - buttonNewLogic.Height - buttonInsertLogic.Height - buttonDirectOnLine.Height < (190 + shortDescription.Height) &&
                newHeight - openSimulatorForm.Height - buttonNewLogic.Height - buttonInsertLogic.Height - buttonDirectOnLine.Height - shortDescription.Height >= (130 + ladderButtonOnOff.Height))
            {
                newHeight -= openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X,
                    newHeight);
                newHeight -= buttonNewLogic.Height;
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X,
                    newHeight);

                newHeight -= buttonInsertLogic.Height;
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X,
                    newHeight);

                newHeight -= buttonDirectOnLine.Height;
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X,
                    newHeight);

                // From this branch on, shortDescription is stacked too, and only the three topmost
                // controls keep their default tops.
                newHeight -= shortDescription.Height;
                shortDescription.Location = new Point(shortDescription.Location.X,
                    newHeight);

                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X,
                    130);
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X,
                    75);
                clearFilter.Location = new Point(clearFilter.Location.X,
                    46);

            }

            else if (newHeight - openSimulatorForm.Height - buttonNewLogic.Height - buttonInsertLogic.Height - buttonDirectOnLine.Height - shortDescription.Height < (130 + ladderButtonOnOff.Height) &&
                newHeight - openSimulatorForm.Height - buttonNewLogic.Height - buttonInsertLogic.Height - buttonDirectOnLine.Height - shortDescription.Height - ladderButtonOnOff.Height >= (75 + comboBoxFiltroLabel.Height))
            {
                newHeight -= openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X,
                    newHeight);
                newHeight -= buttonNewLogic.Height;
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X,
                    newHeight);

                newHeight -= buttonInsertLogic.Height;
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X,
                    newHeight);

                newHeight -= buttonDirectOnLine.Height;
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X,
                    newHeight);

                newHeight -= shortDescription.Height;
                shortDescription.Location = new Point(shortDescription.Location.X,
                    newHeight);

                newHeight -= ladderButtonOnOff.Height;
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X,
                    newHeight);

                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X,
                    75);
                clearFilter.Location = new Point(clearFilter.Location.X,
                    46);

            }
            else if (newHeight - openSimulatorForm.Height - buttonNewLogic.Height - buttonInsertLogic.Height - buttonDirectOnLine.Height - shortDescription.Height - ladderButtonOnOff.Height < (75 + comboBoxFiltroLabel.Height) &&
                newHeight - openSimulatorForm.Height - buttonNewLogic.Height - buttonInsertLogic.Height - buttonDirectOnLine.Height - shortDescription.Height - ladderButtonOnOff.Height - comboBoxFiltroLabel.Height >= (46 + clearFilter.Height))
            {
                newHeight -= openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X,
                    newHeight);
                newHeight -= buttonNewLogic.Height;
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X,
                    newHeight);

                newHeight -= buttonInsertLogic.Height;
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X,
                    newHeight);

                newHeight -= buttonDirectOnLine.Height;
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X,
                    newHeight);

                newHeight -= shortDescription.Height;
                shortDescription.Location = new Point(shortDescription.Location.X,
                    newHeight);

                newHeight -= ladderButtonOnOff.Height;
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X,
                    newHeight);

                // Only clearFilter keeps its default top of 46 here, because the branch condition
                // checked that 46 + its height still fits.
                newHeight -= comboBoxFiltroLabel.Height;
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X,
                    newHeight);

                clearFilter.Location = new Point(clearFilter.Location.X,
                    46);

            }
            else
            {
                // None of the earlier checks passed, so all eight controls are stacked from the
                // bottom; no lower limit is applied to the resulting tops.
                newHeight -= openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X,
                    newHeight);
                newHeight -= buttonNewLogic.Height;
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X,
                    newHeight);

                newHeight -= buttonInsertLogic.Height;
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X,
                    newHeight);

                newHeight -= buttonDirectOnLine.Height;
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X,
                    newHeight);

                newHeight -= shortDescription.Height;
                shortDescription.Location = new Point(shortDescription.Location.X,
                    newHeight);

                newHeight -= ladderButtonOnOff.Height;
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X,
                    newHeight);

                newHeight -= comboBoxFiltroLabel.Height;
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X,
                    newHeight);

                newHeight -= clearFilter.Height;
                clearFilter.Location = new Point(clearFilter.Location.X,
                    newHeight);

            }

        }

        private void toolStripButtonUndo_Click(object sender, EventArgs e)
        {
            // Undo and redo go through the global VarGlo.undoRedoLogiche, not through state held
            // by this control.
            VarGlo.undoRedoLogiche.undo();
        }

        private void toolStripButtonRedo_Click(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.redo();
        }

        private void comboBoxFiltroLabel_KeyUp(object sender, KeyEventArgs e)
        {
            //Apply filter only when user use Enter key to reduce the number of filter action done by Windows
            ComboBox combo = (ComboBox)sender;
            Keys i = e.KeyCode;

            if (i == Keys.Return)
            {
                // Uses the combo box's current Text, which may be typed text that is not one of
                // the list items.
                aggiornaFiltroVariabili(combo.Text);
            }
        }

        private void comboBoxFiltroLabel_Click(object sender, EventArgs e)
        {
            // Works on VarGlo.getLogicPrjManager.logiche: marks the search filter as selected and
            // clears focusOn_LOGIC_BLOCK.
            VarGlo.getLogicPrjManager.logiche.searchFilter_SELECTED = true;
            VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
        }

        /// <summary>
        /// Custom-paints the variables grid. Header cells get a sort icon chosen from
        /// orderColumnSorted, whose values look like "ASC1" or "DESC2": the direction comes first
        /// and the level (1 = primary, 2 = secondary) last, as built by SortExecution. While
        /// bindingSourceVars.Filter is non-empty, the "Type" header uses the filter variants of
        /// each icon. In body rows, columns 13 and 14 are drawn without content when column 12
        /// holds false.
        /// </summary>
        private void adGridVars_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            string Filter = bindingSourceVars.Filter;
            Image headerImageSorted;
            // A null filter becomes "", so the checks below only need to compare against "".
            if ((Filter == null) || (Filter == ""))
            {
                Filter="";
            }

            // DrawRectangle covers width + 1 by height + 1 pixels, so taking one off the height
            // keeps the bottom border line inside the cell.
            Rectangle outline = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height - 1);

            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                headerImageSorted = null;
                string columnName = adGridVars.Columns[e.ColumnIndex].Name;
                if (orderColumnSorted.ContainsKey(columnName))
                {
                    // Turns off the built-in sort arrow, so it does not draw on top of the custom
                    // icon.
                    adGridVars.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                    string order = "";
                    order = orderColumnSorted[columnName];
                    // Any value that does not start with "ASC" is treated as descending.
                    if (order.StartsWith("ASC"))
                    {
                        if ((Filter != "") && (columnName == "Type"))
                        {
                            // The suffix "1" marks the primary sort column; anything else uses the
                            // secondary-level icon.
                            if (order.EndsWith("1"))
                            {
                                headerImageSorted =  Cfg_x850.Properties.Resources.OrderFilterASC1;
                            }
                            else
                            {
                                headerImageSorted = Cfg_x850.Properties.Resources.OrderFilterASC2;
                            }
                        }
                        else
                        {
                            if (order.EndsWith("1"))
                            {
                                headerImageSorted = Cfg_x850.Properties.Resources.OrderASC1;
                            }
                            else
                            {
                                headerImageSorted = Cfg_x850.Properties.Resources.OrderASC2;
                            }
                        }
                    }
                    else
                    {
                        if ((Filter != "") && (columnName == "Type"))
                        {
                            if (order.EndsWith("1"))
                            {
                                headerImageSorted = Cfg_x850.Properties.Resources.OrderFilterDESC1;
                            }
                            else
                            {
                                headerImageSorted = Cfg_x850.Properties.Resources.OrderFilterDESC2;
                            }
                        }
                        else
                        {
                            if (order.EndsWith("1"))
                            {
                                headerImageSorted = Cfg_x850.Properties.Resources.OrderDESC1;
                            }
                            else
                            {
                                headerImageSorted = Cfg_x850.Properties.Resources.OrderDESC2;
                            }
                        }
                    }

                    // Paints the background and a black border by hand, then lets the grid paint
                    // only content, error icon, focus and selection; background and border are
                    // left out so they do not cover the manual drawing. The icon sits 3 px from
                    // the right edge, centred vertically. For example, a 100×24 cell at (0,0) with
                    // a 16×16 icon gets the icon at (81,4).
                    SolidBrush cellBackground = new SolidBrush(Color.FromKnownColor(KnownColor.Control));
                    e.Graphics.FillRectangle(cellBackground, e.CellBounds);
                    Pen myPen = new Pen(cellBackground);
                    myPen.Color = Color.Black;
                    e.Graphics.DrawRectangle(myPen, outline);
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentBackground |
                                        DataGridViewPaintParts.ContentForeground |
                                        DataGridViewPaintParts.ErrorIcon |
                                        DataGridViewPaintParts.Focus |
                                        DataGridViewPaintParts.SelectionBackground);
                    e.Graphics.DrawImage(headerImageSorted, new Point(e.CellBounds.X + e.CellBounds.Width - (headerImageSorted.Width + 3), e.CellBounds.Y + e.CellBounds.Height / 2 - headerImageSorted.Height / 2));
                    // Handled = true stops the grid's default header painting, which would
                    // otherwise draw over the custom drawing.
                    e.Handled = true;

                }
                else
                {
                    //DEFAULT ORDER
                    if ((Filter != "") && (columnName == "Type"))
                    {
                        // Unsorted columns still get an icon: the filter variant on "Type" while a
                        // filter is set, otherwise the neutral one.
                        headerImageSorted = Cfg_x850.Properties.Resources.OrderFilter;
                    }
                    else
                    {
                        headerImageSorted = Cfg_x850.Properties.Resources.OrderNone;
                    }

                    SolidBrush cellBackground = new SolidBrush(Color.FromKnownColor(KnownColor.Control));
                    e.Graphics.FillRectangle(cellBackground, e.CellBounds);
                    Pen myPen = new Pen(cellBackground);
                    myPen.Color = Color.Black;
                    e.Graphics.DrawRectangle(myPen, outline);
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentBackground |
                                        DataGridViewPaintParts.ContentForeground |
                                        DataGridViewPaintParts.ErrorIcon |
                                        DataGridViewPaintParts.Focus |
                                        DataGridViewPaintParts.SelectionBackground);
                    e.Graphics.DrawImage(headerImageSorted, new Point(e.CellBounds.X + e.CellBounds.Width - (headerImageSorted.Width + 3), e.CellBounds.Y + e.CellBounds.Height / 2 - headerImageSorted.Height / 2));
                    e.Handled = true;
                }

            }
            else if ( (e.RowIndex >= 0) && ((e.ColumnIndex == 13) || (e.ColumnIndex == 14))) 
            {
                //Variabile analogica non editabile
                bool editable = (bool)adGridVars.Rows[e.RowIndex].Cells[12].Value;
                // Cell 12 must hold a bool, because the unboxing cast throws on null or any other
                // type. When it is false, only the background is painted, so the values in columns
                // 13 and 14 stay hidden.
                if (editable == false)
                {
                    e.PaintBackground(e.ClipBounds, true);
                    e.Handled = true;
                }
            }
        }

        private void adGridVars_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting starts only on a header click (row −1), and only when the grid has rows.
            if ((e.RowIndex == -1) && (e.ColumnIndex >= 0) && (adGridVars.Rows.Count > 0))
            {
                SortExecution(e.ColumnIndex);
            }
        }



        /// <summary>
        /// Keeps at most two sort levels in the DataView's Sort string. Clicking the primary column
        /// changes ASC (or no direction) to DESC and removes it when it was DESC; clicking the
        /// secondary column moves it to the front with its direction kept; clicking another column
        /// inserts it as primary ASC and drops any third level. For example, "Name ASC,Type DESC"
        /// becomes "Type DESC,Name ASC" after a click on Type, and then "Name ASC" after a second
        /// click.
        /// </summary>
        private void SortExecution(int columnIndex)
        {
            int numSortLevel = 2;
            // Assumes grid column indexes match the DataTable's column indexes, because the
            // clicked grid index is used to look up the table column.
            string columnName = dataSetVars.Tables[0].Columns[columnIndex].ColumnName;
            DataView view = dataSetVars.Tables[0].DefaultView;
            string order = view.Sort.Trim();
            // Brackets that DataView may add around column names are removed, so entries can be
            // compared with plain column names.
            order = order.Replace("[", "");
            order = order.Replace("]", "");
            Console.Out.WriteLine("======================================");
            Console.Out.WriteLine("ORDER: " + order);
            List<string> ordersForView = new List<string>();
            Console.Out.WriteLine("--------------------------------------");
            string[] columnSort = order.Split(',');
            string columnOrder = "";
            if (order != "")
            {
                for (int i = 0; i < columnSort.Length; i++)
                {
                    columnOrder = columnSort[i].Trim();
                    if (columnOrder != "")
                    {
                        // Only the first two non-empty entries are kept, even if the Sort string
                        // holds more.
                        if (ordersForView.Count < numSortLevel)
                        {
                            ordersForView.Add(columnOrder);
                        }
                    }
                }
            }

            bool columnExist = false;
            for (int i = 0; i < ordersForView.Count; i++)
            {
                
                columnOrder = ordersForView[i];
                // An entry is matched by its leading text, for example "Type DESC" matches column
                // Type.
                if (columnOrder.StartsWith(columnName))
                {
                    columnExist = true;
                    if (i == 0)
                    {
                        if (columnOrder.Contains("DESC"))
                        {
                            ordersForView.Remove(columnOrder);
                        }
                        else if (columnOrder.Contains("ASC"))
                        {
                            columnOrder = columnName + " DESC";
                            ordersForView[i] = columnOrder;
                        }
                        else
                        {
                            // An entry without a direction sorts ascending in DataView, so it also
                            // becomes DESC on the next click.
                            columnOrder = columnName + " DESC";
                            ordersForView[i] = columnOrder;
                        }
                    }
                    else
                    {
                        // Moving a secondary entry to the front keeps its direction and the count
                        // stays at 2.
                        ordersForView.Remove(columnOrder);
                        ordersForView.Insert(0, columnOrder);
                    }
                    break;
                }
            }

            if (!columnExist)
            {
                ordersForView.Insert(0, columnName + " ASC");
                // Without this trim, a new column added to two existing levels would make three.
                if (ordersForView.Count> numSortLevel)
                {
                    ordersForView.RemoveAt(ordersForView.Count - 1);
                }
            }

            // orderColumnSorted is rebuilt from scratch so that it matches the new Sort string
            // exactly; CellPainting reads it to pick icons.
            orderColumnSorted.Clear();
            string orderString = "";
            for (int i=0; i<ordersForView.Count; i++)
            {
                columnOrder = ordersForView[i];
                orderString += columnOrder;
                if (i < ordersForView.Count -1)
                {
                    orderString += ",";
                }
                // The column name is the text before the first space; an entry with no direction
                // is stored as ASC.
                string[] temp = columnOrder.Split(' ');
                string colName = temp[0].Trim();
                string colSort = "ASC";
                if (temp.Length == 2)
                {
                    colSort = temp[1].Trim();
                }
                if (orderColumnSorted.Count == 0)
                {
                    // The first entry added gets suffix 1 (primary) and the second gets suffix 2.
                    colSort += "1";
                }
                else
                {
                    colSort += "2";
                }
                orderColumnSorted.Add(colName, colSort);
                Console.Out.WriteLine("--------------------------------------");
                Console.Out.WriteLine("orderColumnSorted[" + colName + "]=" + colSort);
            }
            // Assigning Sort re-sorts the table's DefaultView with the new two-level order.
            view.Sort = orderString;
            Console.Out.WriteLine("--------------------------------------");
            Console.Out.WriteLine("ORDER: " + orderString);
            Console.Out.WriteLine("======================================");

        }

        /// <summary>
        /// Searches from the current cell. When whole rows are selected, col stays −1, so search
        /// starts at column 0 of the current row and clears the selection; otherwise it starts at
        /// the current cell's column. CurrentCell must be set whenever the grid has rows. rewind is
        /// true, so the starting cell is skipped and repeated clicks move on to the next match.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {

            string valueToFind = tB_Search.Text;
            int col = -1;
            int row = -1;
            int selectedRows = -1;
            int rowCount = adGridVars.RowCount;
            if (rowCount > 0)
            {
                selectedRows = adGridVars.SelectedRows.Count;
                if (selectedRows == 0)
                {
                    col = adGridVars.CurrentCell.ColumnIndex;
                }
                row = adGridVars.CurrentCell.RowIndex;
                search(valueToFind, row, col, true);
            }
        }

        /// <summary>
        /// Scans row by row from (row, col) to the last cell, looking only at visible cells and
        /// using a case-sensitive substring match. In rewind mode the starting cell itself is
        /// skipped; if nothing is found, the scan runs once more from (0,0) with rewind off. For
        /// example, if the only match is the current cell, the first pass skips it and the second
        /// pass selects it again. If that pass also fails, the selection is cleared.
        /// </summary>
        private void search(string textToSearch, int row, int col, bool rewind)
        {
            bool found = false;
            string val = "";
            int colIndex = col;
            int rowIndex = row;

            if (colIndex == -1)
            {
                adGridVars.ClearSelection();
                colIndex = 0;
            }

            for (int rIndex = rowIndex; rIndex < adGridVars.RowCount && !found; rIndex++)
            {
                //Cell col index
                for (int cIndex = colIndex; cIndex < adGridVars.ColumnCount && !found; cIndex++)
                {
                    if (adGridVars.Rows[rIndex].Cells[cIndex].Visible)
                    {
                        // Cell values must be non-null, because ToString is called on every
                        // visible cell that is checked.
                        val = adGridVars.Rows[rIndex].Cells[cIndex].Value.ToString();
                        if (val.Contains(textToSearch))
                        {
                            // A match counts unless it is exactly the starting cell during a
                            // rewind pass.
                            if ((cIndex != col) || (rIndex != row) || (!rewind))
                            {
                                adGridVars.CurrentCell = adGridVars[cIndex, rIndex];
                                found = true;
                            }
                        }
                    }
                }
                // Only the first row starts at colIndex; every later row is scanned from column 0.
                colIndex = 0;
            }
            if (found == false)
            {
                if (rewind)
                {
                    // The recursion goes at most one level deep, because the inner call passes
                    // rewind as false.
                    search(textToSearch, 0, 0, false);
                }
                else
                {
                    adGridVars.ClearSelection();
                }

            }

        }
    }
}
