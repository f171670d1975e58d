/*
 * Adds the behaviour of the logic editor and the variable grid to this partial user control.
 * Palette pictures insert a new instruction into project.logiche.programma through newLogicAction.
 * Hovering a group button moves and resizes one shared tabless palette beside that button. Scroll
 * bar handlers keep the scroll counters in project.logiche in step with vScrollBarLogiche. The
 * variable grid header is painted with sort glyphs that it reads from orderColumnSorted, which
 * SortExecution fills, and text search over the grid wraps around once. The file also holds the
 * COM registration and IObjectSafety routines and lays out the command panel when it is resized.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Win32;
using System.Text;
using System.Data;
using System.Reflection;


namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        #region Funzioni di inizializzazione form
        #region Inizializza il form
        /// <summary>
        /// Wires one anonymous Click handler per palette picture, and each handler passes a fixed
        /// type code to newLogicAction. Codes from two enums, eDefLogica4 and eLogicheTipo, are
        /// cast to the same uint parameter, so addInstruction receives a bare number and cannot
        /// tell which enum it came from. Anonymous delegates cannot be detached, so calling this
        /// method a second time would attach a second handler and each click would then add two
        /// instructions.
        /// </summary>
        private void initActionNewLogic()
        {
            pictureBoxNew4OR.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_OR); };
            pictureBoxNew4AND.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_AND); };
            pictureBoxNewLOGIC1.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_1); };
            pictureBoxNewLOGIC2.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_2); };
            pictureBoxRtrig.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eLogicheTipo.TRIGGER_R); };
            pictureBoxFtrig.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eLogicheTipo.TRIGGER_F); };
            pictureBoxNewSR.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eLogicheTipo.FLIPFLOP_SR); };
            pictureBoxNewRS.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eLogicheTipo.FLIPFLOP_RS); };

            // These pictures pass arithmetic, selection and statistical codes, and all of them
            // come from eDefLogica4.
            pictureBoxNewAdd.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_ADD); };
            pictureBoxNewSub.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_SUB); };
            pictureBoxNewMul.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_MUL); };
            pictureBoxNewDiv.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_DIV); };
            pictureBoxNewAvg.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_AVG); };
            pictureBoxNewMin.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_MIN); };
            pictureBoxNewMax.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_MAX); };
            pictureBoxNewSqr.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_SQR); };
            pictureBoxNewLog10.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_LOG10); };
            pictureBoxNewLogn.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_LOGN); };
            pictureBoxNewExp_E_X.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_EXP_E_X); };
            pictureBoxNewExp_X_Y.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_EXP_X_Y); };
            pictureBoxNewMinLatch.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_MIN_L); };
            pictureBoxNewMaxLatch.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_MAX_L); };
            pictureBoxNewSH.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_SH); };
            pictureBoxNewSel.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_SEL); };
            pictureBoxNewAvgT.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_AVG_T); };
            pictureBoxNewRangeLimit.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_RG_L); };
            
            // The timer-on and timer-off codes come from eLogicheTipo, while blink, the counters
            // and the comparisons below use eDefLogica4.
            pictureBoxNewTimerOn.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eLogicheTipo.TIMER_ON); };
            pictureBoxNewTimerOff.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eLogicheTipo.TIMER_OFF); };
            pictureBoxNewTimerBlink.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_BLINK); };
            pictureBoxNewCounterUp.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_UP); };
            pictureBoxNewCounterDown.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_DOWN); };
            pictureBoxNewCmpMagg.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.COM_MAG); };
            pictureBoxNewCmpMin.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.COM_MIN); };
            pictureBoxNewCmpMaggUg.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.COM_MAGEQ); };
            pictureBoxNewCmpMinUg.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.COM_MINEQ); };
            pictureBoxNewCmpUg.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.COM_EQ); };
            pictureBoxNewCmpNeq.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.COM_NEQ); };
            // The three CUSTOM_ pictures are shown or hidden by FilterLogics, so they can only be
            // clicked when the code switch is active.
            pictureBoxNewF0.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.LOGICA_F0); };
            pictureBoxNewC_POT.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.CUSTOM_POT); };
            pictureBoxNewC_DEW.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.CUSTOM_DEW); };
            pictureBoxNewC_PURGE.Click += delegate(object sender, EventArgs e) { newLogicAction((uint)Archivio.eDefLogica4.CUSTOM_PURGE); };
        }


        /// <summary>
        /// Adds one instruction of the given type and then closes the new-logic UI. The trigger
        /// flags pick what happens after the add: a pending new-last request becomes
        /// newLast_Logic_Ind, a pending added-last request becomes addedLast_Logic_Ind, and with
        /// neither flag set only a redraw is requested through aggiornaLogiche.
        /// </summary>
        private void newLogicAction(uint logicType)
        {
            int posiz = 0;
            // For an added-last request, the selection is moved one past the final row before
            // addInstruction is called. The row count used depends on the filter: for example,
            // with no filter and 12 instructions, LogicaSelezionata becomes 12.
            if (addedLast_Logic_Trigger)
            {
                // A non-zero filtroVariabile means the grid shows only elencoLogicheFiltrate, so
                // the position is counted in that filtered list rather than in the full program.
                if (project.logiche.filtroVariabile!=0)
                {
                    posiz=project.logiche.elencoLogicheFiltrate.Count;
                }
                else
                {
                    posiz=project.logiche.programma.istruzioni.Count;
                }
                project.logiche.LogicaSelezionata=posiz;
            }
            // The first argument is the visibility of the insertAfter control, passed on as a flag
            // to addInstruction.
            project.logiche.programma.addInstruction(insertAfter.Visible, logicType);
            newLogic.Visible = false;
            // Switching to the hidden tab collapses the hover palette after a pick.
            tablessControlLogics.SelectedTab = tabPage_0_Hide;
            // Only one of the two trigger flags is consumed per call, and the new-last request is
            // checked first.
            if (newLast_Logic_Trigger)
            {
                newLast_Logic_Trigger = false;
                newLast_Logic_Ind=true;
            }
            else if (addedLast_Logic_Trigger)
            {
                addedLast_Logic_Trigger = false;
                addedLast_Logic_Ind = true;
            }
            else
            {
                project.logiche.aggiornaLogiche = true;
            }
        }

        /// <summary>
        /// Each hover handler sizes the palette to rows times 62 px (a 52 px picture plus 10 px
        /// spacing) and places it 3 px to the right of its button. The Logic group uses 2 rows, so
        /// the palette is 124 px high and top-aligned with the button.
        /// </summary>
        private void buttonGroupLogic_MouseEnter(object sender, EventArgs e)
        {
            const int nElemCol = (int)2;
            const int hElem = (int)(52 + 10);
            tablessControlLogics.SelectedTab = this.tabPage_1_Logic;
            // The size is set before the location, so handlers that use
            // tablessControlLogics.Height in their position read the new height.
            tablessControlLogics.Size = new System.Drawing.Size(tablessControlLogics.Width, nElemCol * hElem);
            tablessControlLogics.Location = new System.Drawing.Point(buttonGroupLogic.Location.X + buttonGroupLogic.Width + 3, buttonGroupLogic.Location.Y);
        }
        /// <summary>
        /// The Math group has 3 rows, giving a palette 186 px high, top-aligned with the button.
        /// </summary>
        private void buttonGroupMath_MouseEnter(object sender, EventArgs e)
        {
            const int nElemCol = (int)3;
            const int hElem = (int)(52 + 10);
            tablessControlLogics.SelectedTab = this.tabPage_2_Math;
            tablessControlLogics.Size = new System.Drawing.Size(tablessControlLogics.Width, nElemCol * hElem);
            tablessControlLogics.Location = new System.Drawing.Point(buttonGroupMath.Location.X + buttonGroupMath.Width + 3, buttonGroupMath.Location.Y);
        }
        /// <summary>
        /// The second math group has 2 rows, giving 124 px, top-aligned with the button.
        /// </summary>
        private void buttonGroupMathS_MouseEnter(object sender, EventArgs e)
        {
            const int nElemCol = (int)2;
            const int hElem = (int)(52 + 10);
            tablessControlLogics.SelectedTab = this.tabPage_3_MathS;
            tablessControlLogics.Size = new System.Drawing.Size(tablessControlLogics.Width, nElemCol * hElem);
            tablessControlLogics.Location = new System.Drawing.Point(buttonGroupMathS.Location.X + buttonGroupMathS.Width + 3, buttonGroupMathS.Location.Y);
        }
        /// <summary>
        /// The Timer palette is one row (62 px) centred on the button. For example, a button at
        /// Y=200 that is 40 px high gives 200 + 20 - 31 = 189.
        /// </summary>
        private void buttonGroupTimer_MouseEnter(object sender, EventArgs e)
        {
            const int nElemCol = (int)1;
            const int hElem = (int)(52 + 10);
            tablessControlLogics.SelectedTab = this.tabPage_4_Timer;
            tablessControlLogics.Size = new System.Drawing.Size(tablessControlLogics.Width, nElemCol * hElem);
            tablessControlLogics.Location = new System.Drawing.Point(buttonGroupTimer.Location.X + buttonGroupTimer.Width + 3, (buttonGroupTimer.Location.Y + (buttonGroupTimer.Height / 2)) - (tablessControlLogics.Height / 2));
        }
        /// <summary>
        /// The Counter palette is one row, bottom-aligned with the button: its Y is the button Y
        /// minus 62 plus the button height.
        /// </summary>
        private void buttonGroupCounter_MouseEnter(object sender, EventArgs e)
        {
            const int nElemCol = (int)1;
            const int hElem = (int)(52 + 10);
            tablessControlLogics.SelectedTab = this.tabPage_5_Counter;
            tablessControlLogics.Size = new System.Drawing.Size(tablessControlLogics.Width, nElemCol * hElem);
            tablessControlLogics.Location = new System.Drawing.Point(buttonGroupCounter.Location.X + buttonGroupCounter.Width + 3, (buttonGroupCounter.Location.Y-tablessControlLogics.Height+buttonGroupCounter.Height));
        }
        /// <summary>
        /// The comparison palette is 2 rows (124 px), bottom-aligned with buttonGroupComparation.
        /// </summary>
        private void buttonGroupComparison_MouseEnter(object sender, EventArgs e)
        {
            const int nElemCol = (int)2;
            const int hElem = (int)(52 + 10);

            tablessControlLogics.SelectedTab = this.tabPage_6_Compare;
            tablessControlLogics.Size = new System.Drawing.Size(tablessControlLogics.Width, nElemCol * hElem);
            tablessControlLogics.Location = new System.Drawing.Point(buttonGroupComparation.Location.X + buttonGroupComparation.Width + 3, (buttonGroupComparation.Location.Y - tablessControlLogics.Height + buttonGroupComparation.Height));
        }

        /// <summary>
        /// FilterLogics runs before the tab is shown, so the custom pictures already have their
        /// current visibility when the palette appears.
        /// </summary>
        private void buttonGroupOther_MouseEnter(object sender, EventArgs e)
        {
            const int nElemCol = (int)2;
            const int hElem = (int)(52 + 10);
            FilterLogics();
            tablessControlLogics.SelectedTab = tabPage_7_Special;
            tablessControlLogics.Size = new System.Drawing.Size(tablessControlLogics.Width, nElemCol * hElem);
            tablessControlLogics.Location = new System.Drawing.Point(buttonGroupOther.Location.X + buttonGroupOther.Width + 3, (buttonGroupOther.Location.Y - tablessControlLogics.Height + buttonGroupOther.Height));
        }

        /// <summary>
        /// Shows the three custom pictures only when the CODE entry of codeSwActivated is true, and
        /// hides all three otherwise.
        /// </summary>
        private void FilterLogics()
        {
            bool thereAreC_POT = project.vp.codeSwActivated[(int)enumViewProject.e_codeSw.CODE];

            pictureBoxNewC_POT.Visible = thereAreC_POT;
            pictureBoxNewC_DEW.Visible = thereAreC_POT;
            pictureBoxNewC_PURGE.Visible = thereAreC_POT;
        }
        #endregion
        #endregion
        #region Bottoni e combo form
        /// <summary>
        /// The cross reference is rebuilt only on a click while the variables page is the selected
        /// tab. Clicks on other pages do nothing.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage2Variable)                 // Se selezionata la riga pagina variabili
                project.logiche.programma.crossReference(); // aggiorna cross reference
        }
        private void directOnLine_Click(object sender, EventArgs e)
        {
            // Toggles direct on-line mode, then sets the button label from the localized string
            // that matches the new state.
            project.logiche.modeDirectOnLine = !project.logiche.modeDirectOnLine;
            if (project.logiche.modeDirectOnLine)
                buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineon");
            else
                buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineoff");
        }

        /// <summary>
        /// Collapses the left panel of splitContainer1, which hides it until something sets
        /// Panel1Collapsed back to false.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
        }
        #endregion
        #region Funzioni sulle scrollBar
        /// <summary>
        /// Clamps the requested position into [Minimum, Maximum] before assigning it, because
        /// ScrollBar.Value throws ArgumentOutOfRangeException for values outside that range. For
        /// example, with Maximum 50 a request of 80 sets 50.
        /// </summary>
        public void aggiornaPosizioneScrollBar(int posizione)
        {
            if (posizione < vScrollBarLogiche.Minimum)
                posizione = vScrollBarLogiche.Minimum;
            else if(posizione > vScrollBarLogiche.Maximum)
                posizione = vScrollBarLogiche.Maximum;
            vScrollBarLogiche.Value = posizione;
        }
        public void spostaScrollBar(int primaLogica)
        {
            // A negative first row, as happens when there are no rows, is raised to 0.
            if (primaLogica < 0)
                primaLogica = 0;                // Lo metto ad un minimo di 0 nel caso non ci siano righe
            // project.logiche computes the first visible row. The scroll bar then takes
            // PrimaLogicaMostrata back from it rather than the requested value, and a redraw is
            // requested.
            project.logiche.primaLogicaMostrata_AggiornaScrollBar(primaLogica);
            vScrollBarLogiche.Value=project.logiche.PrimaLogicaMostrata;
            project.logiche.aggiornaLogiche = true;
        }
        #endregion
        /// <summary>
        /// Keeps scrollBar_ActVal equal to the scroll bar value after every change. When
        /// move_byScrollBar is set, the signed difference is also added to scrollBar_BalanceCnt.
        /// Both branches add Value minus ActVal: for example, ActVal 10 and Value 7 lower the
        /// balance by 3.
        /// </summary>
        private void vScrollBarLogiche_ValueChanged(object sender, EventArgs e)
        {
            if (move_byScrollBar)
            {
                if (vScrollBarLogiche.Value < project.logiche.scrollBar_ActVal)
                {
                    project.logiche.scrollBar_BalanceCnt -= project.logiche.scrollBar_ActVal - vScrollBarLogiche.Value;
                }
                else // Incremento
                {
                    project.logiche.scrollBar_BalanceCnt += vScrollBarLogiche.Value - project.logiche.scrollBar_ActVal;
                }
                // The flag is cleared after one change is counted, so only the first change after
                // it is set adds to the balance.
                move_byScrollBar = false;
            }
            // Updated in every case, so the next delta is measured from the current value even
            // when it was not counted.
            project.logiche.scrollBar_ActVal = vScrollBarLogiche.Value;
        }

        /// <summary>
        /// COM registration hook. The key comes with the HKEY_CLASSES_ROOT\ prefix, which is
        /// removed so that the rest can be opened relative to Registry.ClassesRoot.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterClass(string key)
        {
            // Strip CLSID
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open the CLSID key for the control, and add a 'Control' subkey.
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);
            // An empty Control subkey under the CLSID marks the class as an ActiveX control for
            // COM containers.
            RegistryKey ctrl = k.CreateSubKey("Control");
            ctrl.Close();

            // Next create the CodeBase entry - needed if not
            // string named and GAC'ed.
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            // CodeBase under InprocServer32 holds the assembly's location, so COM can load it from
            // that path.
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();
            k.Close();

        }

        /// <summary>
        /// Undoes RegisterClass on the same CLSID key.
        /// </summary>
        [ComUnregisterFunction]
        public static void UnregisterClass(string key)
        {
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open HKCR\CLSID\{'our CLSID'}\Control
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // Delete the 'Control' key, if it exists
            k.DeleteSubKey("Control", false);

            // Next open up InprocServer32
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);

            // And delete the CodeBase value, if it exists
            inprocServer32.DeleteValue("CodeBase", false);

            k.Close();
        }
        #region Routine IObjectSafety
        /// <summary>
        /// Reports m_options as both the supported and the enabled options for any interface id,
        /// and returns 0 (S_OK).
        /// </summary>
        public long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            pdwSupportedOptions = (int)m_options;
            pdwEnabledOptions = (int)m_options;
            return 0;
        }

        /// <summary>
        /// Rejects a request only when it tries to enable a bit that is missing from m_options. For
        /// example, if m_options were 3, a mask of 4 with enabled 4 gives 4 &amp; 4 &amp; ~3 = 4
        /// and fails. Requests that only disable options, or that stay within m_options, return 0.
        /// </summary>
        public long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions)
        {
            if ((dwOptionSetMask & dwEnabledOptions & ~(int)m_options) != 0)
            {
                // 0x80004005 is the standard E_FAIL HRESULT.
                return unchecked((int)0x80004005);
            }
            return 0;
        }
        #endregion

        private void openSimulatorForm_Click(object sender, EventArgs e)
        {
            // The simulator opens only when both global switches SIMULATOR_DI_EN and SIMULATOR_EN
            // are true. Otherwise the click does nothing.
            if (VarGlo.SIMULATOR_DI_EN && VarGlo.SIMULATOR_EN)
            {
                // Keeps at most one simulator per project. The first click creates and shows it,
                // and later clicks bring the existing form forward and restore it.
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

        /// <summary>
        /// Both this toolbar button and buttonExit only hide the control and do not dispose it.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Adds a variable through aggiungiVariabile.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            aggiungiVariabile();
        }
        /// <summary>
        /// Shows the message in textBoxTrace and replaces any text already there.
        /// </summary>
        public void messaggiErrore(string messaggio)
        {
            textBoxTrace.Text = messaggio;
        }

        private void GetLogicUserControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fits the command buttons to the panel height from the bottom up. Each button has a
        /// default Y. When the space left is too short for a button at its default Y, that button
        /// is placed at the bottom of the space left, and its height is taken off before the next
        /// button up is checked. The first button that fits puts itself and every button above it
        /// back at their default Y. For example, with a panel 500 px high and 30 px buttons: 500
        /// &lt; 496 + 30, so the simulator goes to 470; 470 is not below 409 + 30, so all the
        /// others take their defaults.
        /// </summary>
        private void panelComadi_SizeChanged(object sender, EventArgs e)
        {
            const int Y_CLEAR_FILTER = 46;
            const int Y_FILTER_COMBO = 75;
            const int Y_LADDER = 130;
            const int Y_SHORT_DESCRIPTION = 190;
            const int Y_DIRECT_ONLINE = 286;
            const int Y_INSERT_LOGIC = 353;
            const int Y_NEW_LOGIC = 409;
            const int Y_SIMULATOR = 496;
            int altezza_disponibile = panelComadi.Height;
            // The simulator button is checked first because it is the lowest one. If it fits,
            // every button is at its default position.
            if (altezza_disponibile < Y_SIMULATOR + this.openSimulatorForm.Height)
            {
                altezza_disponibile -= this.openSimulatorForm.Height;
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X, altezza_disponibile);
                // altezza_disponibile now holds the top edge of the button just placed, so the
                // next button is stacked directly above it.
                if (altezza_disponibile < Y_NEW_LOGIC + this.buttonNewLogic.Height)
                {
                    altezza_disponibile -= this.buttonNewLogic.Height;
                    buttonNewLogic.Location = new Point(buttonNewLogic.Location.X, altezza_disponibile);
                    if (altezza_disponibile < Y_INSERT_LOGIC + this.buttonInsertLogic.Height)
                    {
                        altezza_disponibile -= this.buttonInsertLogic.Height;
                        buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X, altezza_disponibile);
                        if (altezza_disponibile < Y_DIRECT_ONLINE + this.buttonDirectOnLine.Height)
                        {
                            altezza_disponibile -= this.buttonDirectOnLine.Height;
                            buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, altezza_disponibile);
                            if (altezza_disponibile < Y_SHORT_DESCRIPTION + this.shortDescription.Height)
                            {
                                altezza_disponibile -= this.shortDescription.Height;
                                shortDescription.Location = new Point(shortDescription.Location.X, altezza_disponibile);
                                if (altezza_disponibile < Y_LADDER + this.ladderButtonOnOff.Height)
                                {
                                    altezza_disponibile -= this.ladderButtonOnOff.Height;
                                    ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, altezza_disponibile);
                                    if (altezza_disponibile < Y_FILTER_COMBO + this.comboBoxFiltroLabel.Height)
                                    {
                                        altezza_disponibile -= this.comboBoxFiltroLabel.Height;
                                        comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, altezza_disponibile);
                                        // clearFilter is the topmost button, so it is the last one
                                        // to be moved up, and nothing is checked above it.
                                        if (altezza_disponibile < Y_CLEAR_FILTER + this.clearFilter.Height)
                                        {
                                            altezza_disponibile -= this.clearFilter.Height;
                                            clearFilter.Location = new Point(clearFilter.Location.X, altezza_disponibile);
                                        }
                                        else
                                        {
                                            clearFilter.Location = new Point(clearFilter.Location.X, Y_CLEAR_FILTER);
                                        }
                                    }
                                    else
                                    {
                                        clearFilter.Location = new Point(clearFilter.Location.X, Y_CLEAR_FILTER);
                                        comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, Y_FILTER_COMBO);
                                    }
                                }
                                else
                                {
                                    clearFilter.Location = new Point(clearFilter.Location.X, Y_CLEAR_FILTER);
                                    comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, Y_FILTER_COMBO);
                                    ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, Y_LADDER);
                                }
                            }
                            else
                            {
                                clearFilter.Location = new Point(clearFilter.Location.X, Y_CLEAR_FILTER);
                                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, Y_FILTER_COMBO);
                                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, Y_LADDER);
                                shortDescription.Location = new Point(shortDescription.Location.X, Y_SHORT_DESCRIPTION);
                            }
                        }
                        else
                        {
                            clearFilter.Location = new Point(clearFilter.Location.X, Y_CLEAR_FILTER);
                            comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, Y_FILTER_COMBO);
                            ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, Y_LADDER);
                            shortDescription.Location = new Point(shortDescription.Location.X, Y_SHORT_DESCRIPTION);
                            buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, Y_DIRECT_ONLINE);
                        }
                    }
                    else
                    {
                        clearFilter.Location = new Point(clearFilter.Location.X, Y_CLEAR_FILTER);
                        comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, Y_FILTER_COMBO);
                        ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, Y_LADDER);
                        shortDescription.Location = new Point(shortDescription.Location.X, Y_SHORT_DESCRIPTION);
                        buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, Y_DIRECT_ONLINE);
                        buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X, Y_INSERT_LOGIC);
                    }
                }
                else
                {
                    clearFilter.Location = new Point(clearFilter.Location.X, Y_CLEAR_FILTER);
                    comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, Y_FILTER_COMBO);
                    ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, Y_LADDER);
                    shortDescription.Location = new Point(shortDescription.Location.X, Y_SHORT_DESCRIPTION);
                    buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, Y_DIRECT_ONLINE);
                    buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X, Y_INSERT_LOGIC);
                    buttonNewLogic.Location = new Point(buttonNewLogic.Location.X, Y_NEW_LOGIC);
                }
            }
            else
            {
                clearFilter.Location = new Point(clearFilter.Location.X, Y_CLEAR_FILTER);
                comboBoxFiltroLabel.Location = new Point(comboBoxFiltroLabel.Location.X, Y_FILTER_COMBO);
                ladderButtonOnOff.Location = new Point(ladderButtonOnOff.Location.X, Y_LADDER);
                shortDescription.Location = new Point(shortDescription.Location.X, Y_SHORT_DESCRIPTION);
                buttonDirectOnLine.Location = new Point(buttonDirectOnLine.Location.X, Y_DIRECT_ONLINE);
                buttonInsertLogic.Location = new Point(buttonInsertLogic.Location.X, Y_INSERT_LOGIC);
                buttonNewLogic.Location = new Point(buttonNewLogic.Location.X, Y_NEW_LOGIC);
                openSimulatorForm.Location = new Point(openSimulatorForm.Location.X, Y_SIMULATOR);
            }
        }

        private void toolStripButtonUndo_Click(object sender, EventArgs e)
        {
            // Undo and redo go through the global VarGlo.undoRedoLogiche object rather than
            // through state held by this control.
            VarGlo.undoRedoLogiche.undo();
        }

        private void toolStripButtonRedo_Click(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.redo();
        }

        /// <summary>
        /// Marks every KeyDown on the filter combo as handled, whatever the key.
        /// </summary>
        private void comboBoxFiltroLabel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBoxFiltroLabel_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Custom-paints only the column header cells (RowIndex -1, ColumnIndex &gt;= 0). Data
        /// cells and the row-header column are left to default painting. The glyph depends on the
        /// column's entry in orderColumnSorted: an ASC or DESC prefix, and a suffix of 1 for the
        /// primary sort key or 2 for the secondary one. The "Type" column gets filter variants
        /// while bindingSourceVars.Filter is non-empty.
        /// </summary>
        private void adGridVars_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            string filter = bindingSourceVars.Filter;
            // A null filter is treated as empty, so that the != "" tests below work.
            if (filter == null)
                filter = "";
            Rectangle rect;
            Image imagePostColumn = null;
            string colName;
            string ordDisc;
            SolidBrush sdBrush;
            Pen p;
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 )
            {
                imagePostColumn = null;
                colName = adGridVars.Columns[e.ColumnIndex].Name;
                if (orderColumnSorted.ContainsKey(colName))
                {   //Posiziono sulla colonna con ordinamento
                    // The built-in sort arrow is turned off because the custom image replaces it.
                    adGridVars.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                    ordDisc = "";
                    ordDisc = orderColumnSorted[colName];
                    // Any value that does not start with ASC is drawn as descending.
                    if (ordDisc.StartsWith("ASC"))
                    {
                        if (filter != "" && colName == "Type")
                        {
                            if (ordDisc.EndsWith("1"))
                                imagePostColumn = Cfg_x850.Properties.Resources.OrderFilterASC1;
                            else
                                imagePostColumn = Cfg_x850.Properties.Resources.OrderFilterASC2;
                        }
                        else
                        {
                            if (ordDisc.EndsWith("1"))
                                imagePostColumn = Cfg_x850.Properties.Resources.OrderASC1;
                            else
                                imagePostColumn = Cfg_x850.Properties.Resources.OrderASC2;
                        }
                    }
                    else
                    {
                        if (filter != "" && colName == "Type")
                        {
                            if (ordDisc.EndsWith("1"))
                                imagePostColumn = Cfg_x850.Properties.Resources.OrderFilterDESC1;
                            else
                                imagePostColumn = Cfg_x850.Properties.Resources.OrderFilterDESC2;
                        }
                        else
                        {
                            if (ordDisc.EndsWith("1"))
                                imagePostColumn = Cfg_x850.Properties.Resources.OrderDESC1;
                            else
                                imagePostColumn = Cfg_x850.Properties.Resources.OrderDESC2;
                        }

                    }
                    // Draws the header by hand: the Control colour fills the cell, and a black
                    // border is drawn one pixel shorter so its bottom edge stays inside the cell.
                    sdBrush = new SolidBrush(Color.FromKnownColor(KnownColor.Control));
                    rect = new System.Drawing.Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height - 1);
                    e.Graphics.FillRectangle(sdBrush, e.CellBounds);
                    p = new Pen(sdBrush);
                    p.Color = Color.Black;
                    e.Graphics.DrawRectangle(p, rect);
                    // Only the content, error icon, focus and selection parts are painted by the
                    // grid. The background and border are left out because they were drawn above.
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground |
                            DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground);
                    // The image is right-aligned 3 px from the edge and centred vertically. For
                    // example, a cell at X 0 that is 100 px wide, with a 16 px image, puts the
                    // image at X 81.
                    e.Graphics.DrawImage(imagePostColumn, new Point(e.CellBounds.X + e.CellBounds.Width - (imagePostColumn.Width + 3),
                        e.CellBounds.Y + e.CellBounds.Height / 2 - imagePostColumn.Height / 2));
                    // Setting Handled stops the grid from painting the cell again over the custom
                    // drawing.
                    e.Handled = true;
                }
                else
                {     //Posiziono sulla colonna senza ordinamento
                    // Unsorted columns show a neutral image, or the filter image on "Type" while a
                    // filter is active.
                    if (filter != "" && colName == "Type")
                        imagePostColumn = Cfg_x850.Properties.Resources.OrderFilter;
                    else
                        imagePostColumn = Cfg_x850.Properties.Resources.OrderNone;

                    sdBrush = new SolidBrush(Color.FromKnownColor(KnownColor.Control));
                    rect = new System.Drawing.Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height - 1);
                    e.Graphics.FillRectangle(sdBrush, e.CellBounds);
                    p = new Pen(sdBrush);
                    p.Color = Color.Black;
                    e.Graphics.DrawRectangle(p, rect);
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground |
                            DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground);
                    e.Graphics.DrawImage(imagePostColumn, new Point(e.CellBounds.X + e.CellBounds.Width - (imagePostColumn.Width + 3),
                        e.CellBounds.Y + e.CellBounds.Height / 2 - imagePostColumn.Height / 2));
                    e.Handled = true;
                }
            }

        }

        private void adGridVars_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only header clicks on a real column trigger sorting, and only when the grid has at
            // least one row.
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && adGridVars.Rows.Count > 0)
            {
                SortExecution(e.ColumnIndex);
            }
        }

        /// <summary>
        /// Cycles the sort of the clicked column and keeps at most two sort keys on the DataView. A
        /// new column is put first as ASC, and the oldest key is dropped. A column already first
        /// changes from ASC, or no direction, to DESC, and on DESC it is removed. A column found
        /// second is moved to the front with its direction kept. Example: "Name ASC" plus a click
        /// on Type gives "Type ASC,Name ASC", a second click gives "Type DESC,Name ASC", and a
        /// third gives "Name ASC".
        /// </summary>
        private void SortExecution(int columnIndex)
        {
            const int maxColum = 2;
            // The grid column index is used to index the table's columns, so the grid columns must
            // be in the same order as the table columns.
            string selectedColumn = dataSetVars.Tables[0].Columns[columnIndex].ColumnName;
            DataView dV = dataSetVars.Tables[0].DefaultView;
            string sortStr = dV.Sort.Trim();
            // Brackets are removed so that each entry starts with the bare column name, as the
            // StartsWith test below expects.
            sortStr=sortStr.Replace("[", "");
            sortStr = sortStr.Replace("]", "");
            System.Console.Out.WriteLine("======================================");
            System.Console.Out.WriteLine("ORDER: " + sortStr);
            List<string> colonne=new List<string>();
            System.Console.Out.WriteLine("--------------------------------------");
            string[] colDivide=sortStr.Split(',');    //Ogni colonna è separata da virgola 
            string elem="";
            // An empty sort string is skipped, so an unsorted view starts with no keys.
            if (sortStr != "")
            {
                for (int i = 0; i < colDivide.Length; i++)
                {
                    elem = colDivide[i].Trim();
                    if (elem != "")
                    {
                        if (colonne.Count < maxColum)   //Non permette più di due colonne per l'ordinamento
                           colonne.Add(elem);           //Elenca in ordine tutte le colonne disponibili
                    }
                }
            }
            bool present = false;
            for(int i=0;i<colonne.Count ;i++)   //Cicla tutte le colonne inserite
            {
                elem = colonne[i];
                // The match is a prefix test on the entry text, which starts with the column name.
                if (elem.StartsWith(selectedColumn)){       //Se la colonna è già presente
                    present = true;
                    if (i == 0)
                    {   //Se è in prima posizione la ordina al contrario
                        if (elem.Contains("DESC"))
                        {
                            colonne.Remove(elem);
                        }
                        else if(elem.Contains("ASC"))
                        {
                            elem = selectedColumn + " DESC";
                            colonne[i] = elem;
                        }else{
                            elem = selectedColumn + " DESC";
                            colonne[i] = elem;
                        }

                    }
                    else
                    {   //Se l'ha trovata al secondo posto la sposta al primo e ordina normale
                        colonne.Remove(elem);
                        colonne.Insert(0, elem);
                    }
                    // Only the first matching entry is changed.
                    break;
                }
            }
            if (!present)
            {
                colonne.Insert(0,selectedColumn + " ASC");
                // After the new key is put first, a third key is dropped from the end, which
                // removes the old secondary key.
                if (colonne.Count > maxColum)    //Non permette più di due colonne per l'ordinamento
                        colonne.RemoveAt(colonne.Count - 1);
            }
            // orderColumnSorted is rebuilt from scratch, so columns no longer in the sort lose
            // their header glyph on the next paint.
            orderColumnSorted.Clear();
            string nwSortStr = "";
            for (int i = 0; i < colonne.Count; i++)
            {
                elem = colonne[i];
                nwSortStr += elem;
                if (i < colonne.Count - 1)
                    nwSortStr +=",";
                string[] insParz = elem.Split(' ');
                string colName=insParz[0].Trim();
                string ordDiscri="ASC";
                // An entry without a direction, such as "Name", is recorded as ASC.
                if (insParz.Length == 2)
                    ordDiscri = insParz[1].Trim();
                // The first key gets suffix 1 and the second gets suffix 2, and
                // adGridVars_CellPainting uses the suffix to choose the image.
                if (orderColumnSorted.Count == 0)
                    ordDiscri += "1";   //Campo di ordinamento principale
                else
                    ordDiscri += "2";   //Campo di ordinamento secondario
                orderColumnSorted.Add(colName, ordDiscri);
                System.Console.Out.WriteLine("--------------------------------------");
                System.Console.Out.WriteLine("orderColumnSorted[" + colName + "]=" + ordDiscri);
            }
            // Assigning the rebuilt string to DataView.Sort re-sorts the grid. An empty string
            // clears the sort.
            dV.Sort = nwSortStr;
            System.Console.Out.WriteLine("--------------------------------------");
            System.Console.Out.WriteLine("ORDER: " + nwSortStr);
            System.Console.Out.WriteLine("======================================");
        }

        /// <summary>
        /// Starts a search at the current cell, and only when the grid has rows. With no whole rows
        /// selected the search starts at the current cell's column. With full rows selected, col
        /// stays -1, and search then begins at column 0 of the current row.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            string searchString = tB_Search.Text;
            int col = -1; 
            int row = -1;
            int selectedNun=-1;
            int totalNun = this.adGridVars.RowCount;
            if (totalNun > 0)
            {
                selectedNun = adGridVars.SelectedRows.Count;
                if (selectedNun == 0)
                {
                    col = adGridVars.CurrentCell.ColumnIndex;
                }
                row = adGridVars.CurrentCell.RowIndex;
                search(searchString, row, col, true);
            }
        }
        /// <summary>
        /// Scans row by row from (row, col), checking only visible cells with a case-sensitive
        /// ordinal Contains. The first match becomes CurrentCell. While rewind is true the starting
        /// cell is skipped, so repeated searches move on to the next match. If nothing is found,
        /// one more pass runs from (0,0) with rewind false, which wraps around and can land on the
        /// starting cell itself. If that pass also finds nothing, the selection is cleared.
        /// </summary>
        private void search(string textToSearch, int row, int col, bool rewind)
        {
            bool cellFound = false;
            string stCell = "";
            int startCol = col;
            int startRow = row;
            // A col of -1 means whole rows were selected. The selection is cleared and the scan
            // starts at column 0, and the skip test below never matches -1, so the starting cell
            // is not skipped in this case.
            if (startCol == -1)
            {
                this.adGridVars.ClearSelection();
                startCol = 0;
            }
            for (int r = startRow; r < this.adGridVars.RowCount && !cellFound; r++)
            {
                for (int cc = startCol; cc < this.adGridVars.ColumnCount && !cellFound; cc++)
                {
                    if (adGridVars.Rows[r].Cells[cc].Visible)
                    {
                        stCell = adGridVars.Rows[r].Cells[cc].Value.ToString();
                        if (stCell.Contains(textToSearch))
                        {
                            // Skips only the exact cell the search started from, and only on the
                            // first pass.
                            if ((cc != col || r != row) || !rewind)
                            {
                                this.adGridVars.CurrentCell = this.adGridVars[cc, r];
                                cellFound = true;
                            }
                        }
                    }
                }
                // Only the starting row begins at startCol. Every later row is scanned from column
                // 0.
                startCol = 0;
            }
            if (!cellFound)             // Se non ho trovato nulla fino adesso ripete la ricerca dall'inizio memorizzando la cella di provenienza
            {
                // The recursion goes at most one level deep, because the second call passes rewind
                // false.
                if (rewind)
                {
                    this.search(textToSearch, 0, 0, false);
                }
                else
                    this.adGridVars.ClearSelection();
            }
        }
    }
}
