/*
 * Keeps the loop configuration control's widgets in step with the multiLoop model and with the
 * selected tabs. Check handlers on the overview page first store the new state in multiLoop. They
 * then call CalcolaValoriManualmente, which reads that state back and redraws buttons, icons and
 * panels for sixteen loop slots, limited by MaxLoop. Alarm and limit handlers pass an index to
 * ControlLimit and ControlVisibility, which re-read one binding and recheck limits or toggle
 * reference labels. timer1_Tick polls flags in project.vp and VarGlo, carries out pending saves,
 * rereads Comma bindings and keeps the modified status label current.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;

namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {
        /// <summary>
        /// Reads the five state flags from multiLoop and repaints the control from them. Because it
        /// only reads the model, callers must update multiLoop before calling it. It indexes
        /// multiLoop.loop from 0 to 15 in every call, whatever MaxLoop is, so the model must hold
        /// at least sixteen loops.
        /// </summary>
        private void CalcolaValoriManualmente() //Valido per tutte le unità
        {
            //Alcune volte è necessario ricalcolare manualmente i valori.
            bool vrctr_bool_StateCascade = false;
            bool vrctr_bool_StateValve1 = false;
            bool vrctr_bool_StateValve2 = false;
            bool vrctr_bool_StateRatio1 = false;
            bool vrctr_bool_StateRatio2 = false;
            bool vrctr_bool_State = false;

            //Copiandoli da multiloop
            vrctr_bool_StateCascade = multiLoop.StateCascade;
            vrctr_bool_StateValve1 = multiLoop.StateValve1;
            vrctr_bool_StateValve2 = multiLoop.StateValve2;
            vrctr_bool_StateRatio1 = multiLoop.StateRatio1;
            vrctr_bool_StateRatio2 = multiLoop.StateRatio2;


            cButt_Valvola1.Visible = !vrctr_bool_StateCascade;
            cButt_Rapporto1.Visible = !vrctr_bool_StateCascade;
            cButt_Rapporto2.Visible = !vrctr_bool_StateCascade;

            // The cascade button and trim are offered only when valve 1, ratio 1 and ratio 2 are
            // all off. For example, StateValve1 true gives false here and hides them. The trim
            // widgets' final visibility is set again by the block near the end.
            vrctr_bool_State = !vrctr_bool_StateValve1 && !vrctr_bool_StateRatio1 && !vrctr_bool_StateRatio2;
            cButt_Cascata.Visible = vrctr_bool_State;
            lbl_Trim.Visible = vrctr_bool_State;
            nTB_Trim.Visible = vrctr_bool_State;
            lbl_Trim_line1.Visible = vrctr_bool_State;
            lbl_Trim_line2.Visible = vrctr_bool_State;

            // The check buttons are set to mirror the model, and the picture boxes below then
            // follow those Checked values.
            cButt_Valvola1.Checked = vrctr_bool_StateValve1;
            cButt_Valvola2.Checked = vrctr_bool_StateValve2;
            cButt_Rapporto1.Checked = vrctr_bool_StateRatio1;
            cButt_Rapporto2.Checked = vrctr_bool_StateRatio2;
            cButt_Cascata.Checked = vrctr_bool_StateCascade;

            pictBRapp1.Visible = cButt_Rapporto1.Checked;
            pictBRapp2.Visible = cButt_Rapporto2.Checked;
            pictBValv1.Visible = cButt_Valvola1.Checked;
            pictBValv2.Visible = cButt_Valvola2.Checked;
            pictBCascade1.Visible = cButt_Cascata.Checked;
            pictBCascade2.Visible = cButt_Cascata.Checked;

            // The trim value can be edited only while cascade is checked.
            nTB_Trim.ReadOnly = !cButt_Cascata.Checked;

            //Gestione bottoni page overview 
            cButt_Overview01.Visible = 0 < MaxLoop;
            // Overview button n (1-based) is shown when n-1 < MaxLoop. For example, MaxLoop = 4
            // shows buttons 01 to 04 and hides 05 to 16.
            cButt_Overview02.Visible = 1 < MaxLoop;
            cButt_Overview03.Visible = 2 < MaxLoop;
            cButt_Overview04.Visible = 3 < MaxLoop;
            cButt_Overview05.Visible = 4 < MaxLoop;
            cButt_Overview06.Visible = 5 < MaxLoop;
            cButt_Overview07.Visible = 6 < MaxLoop;
            cButt_Overview08.Visible = 7 < MaxLoop;
            cButt_Overview09.Visible = 8 < MaxLoop;
            cButt_Overview10.Visible = 9 < MaxLoop;
            cButt_Overview11.Visible = 10 < MaxLoop;
            cButt_Overview12.Visible = 11 < MaxLoop;
            cButt_Overview13.Visible = 12 < MaxLoop;
            cButt_Overview14.Visible = 13 < MaxLoop;
            cButt_Overview15.Visible = 14 < MaxLoop;
            cButt_Overview16.Visible = 15 < MaxLoop;

            //Gestione panels PID page overview 
            panLoop01.Visible = 0 < MaxLoop;
            // The loop panels follow the same rule: panel n is visible only if n-1 < MaxLoop.
            panLoop02.Visible = 1 < MaxLoop;
            panLoop03.Visible = 2 < MaxLoop;
            panLoop04.Visible = 3 < MaxLoop;
            panLoop05.Visible = 4 < MaxLoop;
            panLoop06.Visible = 5 < MaxLoop;
            panLoop07.Visible = 6 < MaxLoop;
            panLoop08.Visible = 7 < MaxLoop;
            panLoop09.Visible = 8 < MaxLoop;
            panLoop10.Visible = 9 < MaxLoop;
            panLoop11.Visible = 10 < MaxLoop;
            panLoop12.Visible = 11 < MaxLoop;
            panLoop13.Visible = 12 < MaxLoop;
            panLoop14.Visible = 13 < MaxLoop;
            panLoop15.Visible = 14 < MaxLoop;
            panLoop16.Visible = 15 < MaxLoop;


            //Gestione icone PID page overview 
            pB_Valve01.Visible = multiLoop.loop[0].I186_PID_OUT_MODE_VALVE == 1 && 0 < MaxLoop;
            // Valve icon shown when the loop's I186 flag equals 1 and the slot is within MaxLoop.
            // The loop entry sits on the left of &&, so it is read even for slots past MaxLoop.
            pB_Valve02.Visible = multiLoop.loop[1].I186_PID_OUT_MODE_VALVE == 1 && 1 < MaxLoop;
            pB_Valve03.Visible = multiLoop.loop[2].I186_PID_OUT_MODE_VALVE == 1 && 2 < MaxLoop;
            pB_Valve04.Visible = multiLoop.loop[3].I186_PID_OUT_MODE_VALVE == 1 && 3 < MaxLoop;
            pB_Valve05.Visible = multiLoop.loop[4].I186_PID_OUT_MODE_VALVE == 1 && 4 < MaxLoop;
            pB_Valve06.Visible = multiLoop.loop[5].I186_PID_OUT_MODE_VALVE == 1 && 5 < MaxLoop;
            pB_Valve07.Visible = multiLoop.loop[6].I186_PID_OUT_MODE_VALVE == 1 && 6 < MaxLoop;
            pB_Valve08.Visible = multiLoop.loop[7].I186_PID_OUT_MODE_VALVE == 1 && 7 < MaxLoop;
            pB_Valve09.Visible = multiLoop.loop[8].I186_PID_OUT_MODE_VALVE == 1 && 8 < MaxLoop;
            pB_Valve10.Visible = multiLoop.loop[9].I186_PID_OUT_MODE_VALVE == 1 && 9 < MaxLoop;
            pB_Valve11.Visible = multiLoop.loop[10].I186_PID_OUT_MODE_VALVE == 1 && 10 < MaxLoop;
            pB_Valve12.Visible = multiLoop.loop[11].I186_PID_OUT_MODE_VALVE == 1 && 11 < MaxLoop;
            pB_Valve13.Visible = multiLoop.loop[12].I186_PID_OUT_MODE_VALVE == 1 && 12 < MaxLoop;
            pB_Valve14.Visible = multiLoop.loop[13].I186_PID_OUT_MODE_VALVE == 1 && 13 < MaxLoop;
            pB_Valve15.Visible = multiLoop.loop[14].I186_PID_OUT_MODE_VALVE == 1 && 14 < MaxLoop;
            pB_Valve16.Visible = multiLoop.loop[15].I186_PID_OUT_MODE_VALVE == 1 && 15 < MaxLoop;

            // Ratio icons follow the same pattern, driven by each loop's I198 flag.
            pB_Ratio01.Visible = multiLoop.loop[0].I198_THERMO_HT_RATIO_MODE == 1 && 0 < MaxLoop;
            pB_Ratio02.Visible = multiLoop.loop[1].I198_THERMO_HT_RATIO_MODE == 1 && 1 < MaxLoop;
            pB_Ratio03.Visible = multiLoop.loop[2].I198_THERMO_HT_RATIO_MODE == 1 && 2 < MaxLoop;
            pB_Ratio04.Visible = multiLoop.loop[3].I198_THERMO_HT_RATIO_MODE == 1 && 3 < MaxLoop;
            pB_Ratio05.Visible = multiLoop.loop[4].I198_THERMO_HT_RATIO_MODE == 1 && 4 < MaxLoop;
            pB_Ratio06.Visible = multiLoop.loop[5].I198_THERMO_HT_RATIO_MODE == 1 && 5 < MaxLoop;
            pB_Ratio07.Visible = multiLoop.loop[6].I198_THERMO_HT_RATIO_MODE == 1 && 6 < MaxLoop;
            pB_Ratio08.Visible = multiLoop.loop[7].I198_THERMO_HT_RATIO_MODE == 1 && 7 < MaxLoop;
            pB_Ratio09.Visible = multiLoop.loop[8].I198_THERMO_HT_RATIO_MODE == 1 && 8 < MaxLoop;
            pB_Ratio10.Visible = multiLoop.loop[9].I198_THERMO_HT_RATIO_MODE == 1 && 9 < MaxLoop;
            pB_Ratio11.Visible = multiLoop.loop[10].I198_THERMO_HT_RATIO_MODE == 1 && 10 < MaxLoop;
            pB_Ratio12.Visible = multiLoop.loop[11].I198_THERMO_HT_RATIO_MODE == 1 && 11 < MaxLoop;
            pB_Ratio13.Visible = multiLoop.loop[12].I198_THERMO_HT_RATIO_MODE == 1 && 12 < MaxLoop;
            pB_Ratio14.Visible = multiLoop.loop[13].I198_THERMO_HT_RATIO_MODE == 1 && 13 < MaxLoop;
            pB_Ratio15.Visible = multiLoop.loop[14].I198_THERMO_HT_RATIO_MODE == 1 && 14 < MaxLoop;
            pB_Ratio16.Visible = multiLoop.loop[15].I198_THERMO_HT_RATIO_MODE == 1 && 15 < MaxLoop;

            // Cascade icons exist only for odd-numbered loops (indices 0, 2, …, 14), one per pair.
            // Each is driven by the first loop of its pair.
            pB_Casc01.Visible = multiLoop.loop[0].I196_THERMO_HT_CASCADE_MODE == 1 && 0 < MaxLoop;
            pB_Casc03.Visible = multiLoop.loop[2].I196_THERMO_HT_CASCADE_MODE == 1 && 2 < MaxLoop;
            pB_Casc05.Visible = multiLoop.loop[4].I196_THERMO_HT_CASCADE_MODE == 1 && 4 < MaxLoop;
            pB_Casc07.Visible = multiLoop.loop[6].I196_THERMO_HT_CASCADE_MODE == 1 && 6 < MaxLoop;
            pB_Casc09.Visible = multiLoop.loop[8].I196_THERMO_HT_CASCADE_MODE == 1 && 8 < MaxLoop;
            pB_Casc11.Visible = multiLoop.loop[10].I196_THERMO_HT_CASCADE_MODE == 1 && 10 < MaxLoop;
            pB_Casc13.Visible = multiLoop.loop[12].I196_THERMO_HT_CASCADE_MODE == 1 && 12 < MaxLoop;
            pB_Casc15.Visible = multiLoop.loop[14].I196_THERMO_HT_CASCADE_MODE == 1 && 14 < MaxLoop;

            //Numeri cascate
            panLoop01_02.Visible = multiLoop.loop[0].I196_THERMO_HT_CASCADE_MODE == 1 && 0 < MaxLoop;
            // The pair panels (01_02, 03_04, …) use exactly the same condition as the cascade icon
            // of the pair's first loop, so icon and pair panel always appear together.
            panLoop03_04.Visible = multiLoop.loop[2].I196_THERMO_HT_CASCADE_MODE == 1 && 2 < MaxLoop;
            panLoop05_06.Visible = multiLoop.loop[4].I196_THERMO_HT_CASCADE_MODE == 1 && 4 < MaxLoop;
            panLoop07_08.Visible = multiLoop.loop[6].I196_THERMO_HT_CASCADE_MODE == 1 && 6 < MaxLoop;
            panLoop09_10.Visible = multiLoop.loop[8].I196_THERMO_HT_CASCADE_MODE == 1 && 8 < MaxLoop;
            panLoop11_12.Visible = multiLoop.loop[10].I196_THERMO_HT_CASCADE_MODE == 1 && 10 < MaxLoop;
            panLoop13_14.Visible = multiLoop.loop[12].I196_THERMO_HT_CASCADE_MODE == 1 && 12 < MaxLoop;
            panLoop15_16.Visible = multiLoop.loop[14].I196_THERMO_HT_CASCADE_MODE == 1 && 14 < MaxLoop;

            //Trim per cascade
            lbl_Trim_line1.Visible = multiLoop.loop[multiLoop.Index1 - 1].I196_THERMO_HT_CASCADE_MODE == 1;
            // The trim label, lines and box are reshown from the cascade flag of loop Index1 - 1,
            // which overrides the earlier assignment. Index1 is used as 1-based here, so 0 would
            // index -1 and throw.
            lbl_Trim_line2.Visible = multiLoop.loop[multiLoop.Index1 - 1].I196_THERMO_HT_CASCADE_MODE == 1;
            lbl_Trim.Visible = multiLoop.loop[multiLoop.Index1 - 1].I196_THERMO_HT_CASCADE_MODE == 1;
            nTB_Trim.Visible = multiLoop.loop[multiLoop.Index1 - 1].I196_THERMO_HT_CASCADE_MODE == 1;
            // The trim's Comma is taken from the first element of I101_PV_Address_Comma of loop
            // Index2 - 1 (Index2 also 1-based). It is cast to uint.
            nTB_Trim.Comma = (uint)multiLoop.loop[multiLoop.Index2 - 1].I101_PV_Address_Comma[0];
            nTB_Trim.LimitControl = true;
        }
        /// <summary>
        /// Uses bsLoop's current position as the loop index. In ratio mode it forces
        /// I303_PID_PVSET_VIEW_DIV10 to 0 and hides cButt_Comma. Otherwise it only reshows the
        /// button and leaves I303 unchanged.
        /// </summary>
        private void CalcolaVisibilitaRiduciComma() //Valido per tutte le unità
        {
            //Per il RATIO Dimezza la cifra decimale se presente
            int index = bsLoop.Position;

            if (multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE == 1)
            {
                multiLoop.loop[index].I303_PID_PVSET_VIEW_DIV10 = 0;
                cButt_Comma.Visible = false;
            }
            else
            {
                cButt_Comma.Visible = true;
            }
        }

        /// <summary>
        /// Binding.ReadValue copies the data source value into the named control property, and
        /// ControllaLimiti then rechecks the box against it. Indexes 0–3 refresh an alarm box's
        /// LimitControl. Indexes 4–7 refresh the Min or Max of a paired box. Any other index does
        /// nothing.
        /// </summary>
        private void ControlLimit(int i)
        {
            switch (i)
            {
                case 0:
                    nTB_Alarm_1.DataBindings["LimitControl"].ReadValue();
                    nTB_Alarm_1.ControllaLimiti();
                    break;
                case 1:
                    nTB_Alarm_2.DataBindings["LimitControl"].ReadValue();
                    nTB_Alarm_2.ControllaLimiti();
                    break;
                case 2:
                    nTB_Alarm_3.DataBindings["LimitControl"].ReadValue();
                    nTB_Alarm_3.ControllaLimiti();
                    break;
                case 3:
                    nTB_Alarm_4.DataBindings["LimitControl"].ReadValue();
                    nTB_Alarm_4.ControllaLimiti();
                    break;
                case 4:
                    nTB_HPH.DataBindings["Min"].ReadValue();
                    nTB_HPH.ControllaLimiti();
                    break;
                case 5:
                    nTB_CPH.DataBindings["Min"].ReadValue();
                    nTB_CPH.ControllaLimiti();
                    break;
                case 6:
                    nTB_Alarm02.DataBindings["Min"].ReadValue();
                    nTB_Alarm02.ControllaLimiti();
                    break;
                case 7:
                    nTB_Alarm01.DataBindings["Max"].ReadValue();
                    nTB_Alarm01.ControllaLimiti();
                    break;
            }
        }

        /// <summary>
        /// For alarm i (0–3), the reference label and its svlbl are shown only while the matching
        /// AssRel button is checked. An index outside 0–3 changes nothing.
        /// </summary>
        private void ControlVisibility(int i)
        {
            bool b = true;

            switch (i)
            {
                case 0:
                    b = cButt_AssRel_1.Checked;
                    lbl_AlarmRefRel_1.Visible = b;
                    svlbl_AlarmRelRef1.Visible = b;
                    break;
                case 1:
                    b = cButt_AssRel_2.Checked;
                    lbl_AlarmRefRel_2.Visible = b;
                    svlbl_AlarmRelRef2.Visible = b;
                    break;
                case 2:
                    b = cButt_AssRel_3.Checked;
                    lbl_AlarmRefRel_3.Visible = b;
                    svlbl_AlarmRelRef3.Visible = b;
                    break;
                case 3:
                    b = cButt_AssRel_4.Checked;
                    lbl_AlarmRefRel_4.Visible = b;
                    svlbl_AlarmRelRef4.Visible = b;
                    break;
            }
        }

        /// <summary>
        /// Values 0 to 2 mean outer tab 0 with tabControl1 on that same index. Value 3 means outer
        /// tab 1, the overview. Any other value returns false.
        /// </summary>
        private bool TabValido(int quale)
        {
            bool b = false;
            switch (quale)
            {
                case 0:
                    b = tabControl_Tabs.SelectedIndex == 0 && tabControl1.SelectedIndex == 0;
                    break;
                case 1:
                    b = tabControl_Tabs.SelectedIndex == 0 && tabControl1.SelectedIndex == 1;
                    break;
                case 2:
                    b = tabControl_Tabs.SelectedIndex == 0 && tabControl1.SelectedIndex == 2;
                    break;
                case 3:
                    b = tabControl_Tabs.SelectedIndex == 1;
                    break;
            }
            return b;
        }

        /// <summary>
        /// The PID, OnOff, HEAT and COOL buttons all just recompute the base visibility.
        /// </summary>
        private void cButt_PID_CheckStateChanged(object sender, EventArgs e)
        {
            CalcolaVisibilitaBase();
        }

        private void cButt_OnOff_CheckStateChanged(object sender, EventArgs e)
        {
            CalcolaVisibilitaBase();
        }

        private void cButt_HEAT_CheckStateChanged(object sender, EventArgs e)
        {
            CalcolaVisibilitaBase();
        }

        private void cButt_COOL_CheckStateChanged(object sender, EventArgs e)
        {
            CalcolaVisibilitaBase();
        }

        /// <summary>
        /// An edit to either the heat or the cool CT value triggers CorreggiAntiSpike.
        /// </summary>
        private void nTB_Heat_CT_TestoApplicato()
        {
            CorreggiAntiSpike();
        }

        private void nTB_Cool_CT_TestoApplicato()
        {
            CorreggiAntiSpike();
        }

        /// <summary>
        /// Ignores changes while the overview tab is not selected. StateCascade is stored before
        /// CalcolaValoriManualmente because that method reads it back from multiLoop.
        /// </summary>
        private void cButt_Cascata_CheckedChanged(object sender, EventArgs e)
        {
            if (TabValido(3))
            {
                multiLoop.StateCascade = cButt_Cascata.Checked;
                CalcolaValoriManualmente();
                // The cascade state is written to two consecutive entries, at numeroPidInEsame() -
                // 1 and numeroPidInEsame(). For example, a result of 3 sets entries 2 and 3.
                project.creaProgramma.THERMO_HT_CASCADE_MODE[multiLoop.numeroPidInEsame() - 1] = project.creaProgramma.THERMO_HT_CASCADE_MODE[multiLoop.numeroPidInEsame()] = multiLoop.StateCascade;
                //Gestione per capire se sono in overwiew
                DeselectLoop();
            }
        }

        /// <summary>
        /// Same guarded flow as cascade: store valve 1 state, repaint, then DeselectLoop.
        /// </summary>
        private void cButt_Valvola1_CheckedChanged(object sender, EventArgs e)
        {
            if (TabValido(3))
            {
                multiLoop.StateValve1 = cButt_Valvola1.Checked;
                CalcolaValoriManualmente();
                //Gestione per capire se sono in overwiew
                DeselectLoop();
            }
        }

        /// <summary>
        /// Besides the repaint, a ratio change recomputes both SP ratio views, the comma button and
        /// the RATIO Comma. The comma step can reset I303 for the current loop.
        /// </summary>
        private void cButt_Rapporto1_CheckedChanged(object sender, EventArgs e)
        {
            if (TabValido(3))
            {
                multiLoop.StateRatio1 = cButt_Rapporto1.Checked;
                CalcolaValoriManualmente();
                CalcolaVisibilitaSPRatio1();
                CalcolaVisibilitaSPRatio2();
                CalcolaVisibilitaRiduciComma();
                CalcolaRATIOComma();
                //Gestione per capire se sono in overwiew
                DeselectLoop();
            }
        }

        private void cButt_Valvola2_CheckedChanged(object sender, EventArgs e)
        {
            if (TabValido(3))
            {
                multiLoop.StateValve2 = cButt_Valvola2.Checked;
                CalcolaValoriManualmente();
                //Gestione per capire se sono in overwiew
                DeselectLoop();
            }
        }

        /// <summary>
        /// Ratio 2 updates both SP ratio views and the RATIO Comma but does not call
        /// CalcolaVisibilitaRiduciComma.
        /// </summary>
        private void cButt_Rapporto2_CheckedChanged(object sender, EventArgs e)
        {
            if (TabValido(3))
            {
                multiLoop.StateRatio2 = cButt_Rapporto2.Checked;
                CalcolaValoriManualmente();
                CalcolaVisibilitaSPRatio1();
                CalcolaVisibilitaSPRatio2();
                CalcolaRATIOComma();
                //Gestione per capire se sono in overwiew
                DeselectLoop();
            }
        }

        /// <summary>
        /// The NormSimm buttons only re-read the alarm's LimitControl binding and recheck limits.
        /// </summary>
        private void cButt_NormSimm_1_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(0);
        }

        /// <summary>
        /// AssRel also changes whether the alarm reference label is shown, so it calls
        /// ControlVisibility with the same index.
        /// </summary>
        private void cButt_AssRel_1_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(0);
            ControlVisibility(0);
        }

        private void cButt_NormSimm_2_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(1);
        }

        private void cButt_AssRel_2_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(1);
            ControlVisibility(1);
        }

        private void cButt_NormSimm_3_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(2);
        }

        private void cButt_AssRel_3_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(2);
            ControlVisibility(2);
        }

        private void cButt_NormSimm_4_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(3);
        }

        private void cButt_AssRel_4_CheckStateChanged(object sender, EventArgs e)
        {
            ControlLimit(3);
            ControlVisibility(3);
        }

        /// <summary>
        /// Editing HPL refreshes HPH's Min binding (case 4), so HPH is rechecked against the new
        /// lower value.
        /// </summary>
        private void nTB_HPL_TestoApplicato()
        {
            ControlLimit(4);
        }

        /// <summary>
        /// Editing CPL refreshes CPH's Min binding (case 5).
        /// </summary>
        private void nTB_CPL_TestoApplicato()
        {
            ControlLimit(5);
        }

        /// <summary>
        /// The two alarm boxes are cross-linked. Editing Alarm01 refreshes Alarm02's Min (case 6),
        /// and editing Alarm02 refreshes Alarm01's Max (case 7).
        /// </summary>
        private void nTB_Alarm01_TestoApplicato()
        {
            ControlLimit(6);
        }

        private void nTB_Alarm02_TestoApplicato()
        {
            ControlLimit(7);
        }

        /// <summary>
        /// On the overview tab it repaints from the model and focuses the PID selector. Otherwise
        /// it recomputes the variable view only when the inner tab is 2. DeselectLoop runs in every
        /// case.
        /// </summary>
        private void tabControl_Tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_Tabs.SelectedIndex == 1)
            {
                CalcolaValoriManualmente();

                nUpDown_PID_Overview.Focus();
            }
            else
            {
                if (TabValido(2))
                {
                    CalcolaVisibilitaVariable();
                }
            }

            DeselectLoop();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes the variable view for inner tab 2 or the base view for inner tab 0, and
            // only while the outer tab is 0.
            if (TabValido(2))
            {
                CalcolaVisibilitaVariable();
            }
            else if (TabValido(0))
            {
                CalcolaVisibilitaBase();
            }

            // The process alarm selector is shown only on inner tab 1.
            if (tabControl1.SelectedIndex == 1)
            {
                VisibilityProcessAlarm(true);
            }
            else
            {
                VisibilityProcessAlarm(false);
            }
        }

        /// <summary>
        /// b affects only the process alarm label and selector. The four reference label pairs are
        /// always re-derived from their AssRel buttons.
        /// </summary>
        private void VisibilityProcessAlarm(bool b)
        {
            lbl_AlrmPrcs.Visible = b;
            numUpDownAlrmPrcs.Visible = b;

            ControlVisibility(0);
            ControlVisibility(1);
            ControlVisibility(2);
            ControlVisibility(3);
        }

        /// <summary>
        /// Polls request flags set in project.vp and VarGlo. Each flag is cleared before it is
        /// handled, so one request is served once. The save request is cleared before ExitAndSave,
        /// and saveExecuted and saveTerminated are set only after ExitAndSave returns.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (project.vp.EmbeddedMode())
            {
                if (project.vp.saveRequest)
                {
                    project.vp.saveRequest = false;
                    ExitAndSave();
                    project.vp.saveExecuted = true;
                    project.vp.saveTerminated = true;
                }

                // A change of input 1 rereads the Comma binding of the input 2 box and the
                // setpoint, limit and gradient boxes, and the PV name's ID. It then recomputes the
                // RATIO Comma.
                if (project.vp.mod_svlbl_In1)
                {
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
                if (project.vp.mod_svlbl_In3)
                {
                    project.vp.mod_svlbl_In3 = false;
                    CalcolaRATIOComma();
                }
                // Each alarm reference change rereads the Comma of that alarm's value and
                // hysteresis boxes.
                if (project.vp.mod_svlbl_AlarmRef1)
                {
                    project.vp.mod_svlbl_AlarmRef1 = false;
                    nTB_Alarm_1.DataBindings["Comma"].ReadValue();
                    nTB_Hyst_1.DataBindings["Comma"].ReadValue();
                }
                if (project.vp.mod_svlbl_AlarmRef2)
                {
                    project.vp.mod_svlbl_AlarmRef2 = false;
                    nTB_Alarm_2.DataBindings["Comma"].ReadValue();
                    nTB_Hyst_2.DataBindings["Comma"].ReadValue();
                }
                if (project.vp.mod_svlbl_AlarmRef3)
                {
                    project.vp.mod_svlbl_AlarmRef3 = false;
                    nTB_Alarm_3.DataBindings["Comma"].ReadValue();
                    nTB_Hyst_3.DataBindings["Comma"].ReadValue();
                }
                if (project.vp.mod_svlbl_AlarmRef4)
                {
                    project.vp.mod_svlbl_AlarmRef4 = false;
                    nTB_Alarm_4.DataBindings["Comma"].ReadValue();
                    nTB_Hyst_4.DataBindings["Comma"].ReadValue();
                }
            }

            // DatiLoopModificati is a one-shot flag that is latched into LoopIsToSave and
            // LoopIsToSync.
            if (VarGlo.DatiLoopModificati)
            {
                VarGlo.DatiLoopModificati = false;

                VarGlo.LoopIsToSave = true;
                VarGlo.LoopIsToSync = true;
                programModifiedToolStripStatusLabel.Visible = true;
            }

            // The label then tracks LoopIsToSync alone, so it stays visible until that flag is
            // cleared elsewhere.
            if (VarGlo.LoopIsToSync)
            {
                programModifiedToolStripStatusLabel.Visible = true;
            }
            else
            {
                programModifiedToolStripStatusLabel.Visible = false;

            }

        }

        /// <summary>
        /// For NumericTextBox controls, the tooltip text is replaced by the control's Tag whenever
        /// the two differ. Tag must be non-null because ToString is called on it. Other controls
        /// keep their tooltip.
        /// </summary>
        private void toolTipLoop_Popup(object sender, PopupEventArgs e)
        {
            Control objControl = e.AssociatedControl;
            String Stringa = "";
            String StringaControllo = "";

            if (objControl is NumericTextBox)
            {
                StringaControllo = toolTipLoop.GetToolTip(objControl);
                Stringa = ((NumericTextBox)objControl).Tag.ToString();
                if (StringaControllo != Stringa)
                {
                    toolTipLoop.SetToolTip(objControl, Stringa);
                }
            }

        }

        /// <summary>
        /// Assumes the menu was opened from a CheckButton, since the cast throws otherwise. The
        /// button text is parsed as a 1-based loop number. For example, "5" calls
        /// CalculateCopyPastePermission(4). Unparsable text leaves 0, so no call is made. The menu
        /// is never cancelled here.
        /// </summary>
        private void cMS_CopyPaste_Opening(object sender, CancelEventArgs e)
        {
            CheckButton rb = (CheckButton)cMS_CopyPaste.SourceControl;
            int indirizzo;
            int.TryParse(rb.Text, out indirizzo);
            if (indirizzo > 0)
            {
                CalculateCopyPastePermission(indirizzo - 1);//Tolgo l'index
            }


        }


    }

}
