/*
 * Shows or hides parts of the loop configuration control and sets the decimal places of its
 * numeric boxes. The data comes from the loop that the binding source bsLoop points at, or, for
 * the overview buttons and icons, from the first sixteen entries of multiLoop.loop. Check-box and
 * tab events route into a few recomputation methods. The manual-state check boxes write back into
 * multiLoop only while the outer tab at index 1 is selected, as tested by TabValido. CatalogVars
 * rebuilds the category lists in project.vp by masking each variable id. A timer polls flags in
 * project.vp to run saves, rebind decimal places after outside edits, and keep the modified-status
 * label in step with VarGlo.LoopIsToSync.
 */
namespace Cfg_x850
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using project;
    using utilityClass;
    
    
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {
        /// <summary>
        /// Recomputes which input and output labels of the variables page are visible for the loop
        /// at bsLoop.Position. It then refreshes the second ratio set-point visibility and the
        /// ratio decimal places, so each call leaves all three consistent with that loop's modes.
        /// </summary>
        private void CalcolaVisibilitaVariable()
        {
            // The binding source position is used directly as the index into multiLoop.loop, so it
            // must lie within that array.
            int BSIndex = this.bsLoop.Position;
            // The two (1 == 1) terms are always true, so the label shows only when cascade mode is
            // 1 and the position is even. For example, position 2 with cascade 1 shows it, while
            // position 3 never does.
            this.lbl_InUM2.Visible = ((((this.multiLoop.loop[BSIndex].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && ((BSIndex % 2) == 0)) 
                        && (1 == 1)) 
                        && (1 == 1));
            // The third input's unit label and value label appear together whenever ratio mode is
            // 1.
            this.lbl_InUM3.Visible = (this.multiLoop.loop[BSIndex].I198_THERMO_HT_RATIO_MODE == 1);
            this.svlbl_In3.Visible = (this.multiLoop.loop[BSIndex].I198_THERMO_HT_RATIO_MODE == 1);
            // The fourth input's unit and value labels follow the valve output mode of the same
            // loop.
            this.lbl_InUM4.Visible = (this.multiLoop.loop[BSIndex].I186_PID_OUT_MODE_VALVE == 1);
            this.svlbl_In4.Visible = (this.multiLoop.loop[BSIndex].I186_PID_OUT_MODE_VALVE == 1);
            // The three output value labels, their names and the output unit label all share the
            // lbl_InUM2 rule: cascade mode 1 at an even position.
            this.svlbl_Out1.Visible = ((this.multiLoop.loop[BSIndex].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && ((BSIndex % 2) == 0));
            this.svlbl_Out2.Visible = ((this.multiLoop.loop[BSIndex].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && ((BSIndex % 2) == 0));
            this.svlbl_Out3.Visible = ((this.multiLoop.loop[BSIndex].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && ((BSIndex % 2) == 0));
            this.lbl_Out1.Visible = ((this.multiLoop.loop[BSIndex].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && ((BSIndex % 2) == 0));
            this.lbl_Out2.Visible = ((this.multiLoop.loop[BSIndex].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && ((BSIndex % 2) == 0));
            this.lbl_Out3.Visible = ((this.multiLoop.loop[BSIndex].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && ((BSIndex % 2) == 0));
            this.lbl_OutUM1.Visible = ((this.multiLoop.loop[BSIndex].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && ((BSIndex % 2) == 0));
            // Run after the labels so the ratio set-point and decimal settings reflect the same
            // loop.
            this.CalcolaVisibilitaSPRatio2();
            this.CalcolaRATIOComma();
        }
        
        /// <summary>
        /// Derives the decimal places of the two ratio boxes from the decimal places of the loop's
        /// PV and of its ratio PV. When ratio mode is not 1, both boxes keep whatever Comma they
        /// already had.
        /// </summary>
        private void CalcolaRATIOComma()
        {
            int BSIndex = this.bsLoop.Position;
            int comma_PV = 0;
            int comma_RATIO = 0;
            int ic = 0;
            if ((this.multiLoop.loop[BSIndex].I198_THERMO_HT_RATIO_MODE == 1))
            {
                comma_PV = this.multiLoop.loop[BSIndex].I101_PV_Address_Comma[0];
                comma_RATIO = this.multiLoop.loop[BSIndex].I199_PV_RATIO_Address_Comma[0];
                // The result is offset by 2. A PV with 1 decimal and a ratio PV with 2 give 1 - 2
                // + 2 = 1.
                ic = ((comma_PV - comma_RATIO) + 2);
                // Results outside -2..6 fall back to 2. For example, PV 5 and ratio PV 0 give 7,
                // which is replaced by 2, while PV 0 and ratio PV 3 give -1, which is kept.
                if (((ic > 6) 
                            || (ic < -2)))
                {
                    ic = 2;
                }
                // The ratio input box and the ratio setting box always get the same value.
                this.nTB_In2_Ratio.Comma = ic;
                this.nTB_Ratio.Comma = ic;
            }
        }
        
        /// <summary>
        /// Syncs the manual-state page from multiLoop: the cascade, valve and ratio check boxes
        /// with their pictures, the trim field, and the overview buttons and valve, ratio and
        /// cascade icons for up to sixteen loops, limited by MaxLoop. Setting Checked here raises a
        /// CheckedChanged handler whenever a value differs. While outer tab 1 is selected, that
        /// handler stores the same state back into multiLoop and re-enters this method.
        /// </summary>
        private void CalcolaValoriManualmente()
        {
            bool stCascata = false;
            bool stValvola1 = false;
            bool stValvola2 = false;
            bool stRatio1 = false;
            bool stRatio2 = false;
            bool visibleTrim = false;
            stCascata = this.multiLoop.StateCascade;
            stValvola1 = this.multiLoop.StateValve1;
            stValvola2 = this.multiLoop.StateValve2;
            stRatio1 = this.multiLoop.StateRatio1;
            stRatio2 = this.multiLoop.StateRatio2;
            // With cascade on, valve 1 and both ratio buttons are hidden.
            this.cButt_Valvola1.Visible = (stCascata == false);
            this.cButt_Rapporto1.Visible = (stCascata == false);
            this.cButt_Rapporto2.Visible = (stCascata == false);
            // Trim and the cascade button show only when valve 1 and both ratios are off. Valve 2
            // plays no part, and the (1 == 1) term is always true.
            visibleTrim = ((((stValvola1 == false) 
                        && (stRatio1 == false)) 
                        && (stRatio2 == false)) 
                        && (1 == 1));
            this.cButt_Cascata.Visible = visibleTrim;
            this.lbl_Trim.Visible = visibleTrim;
            this.nTB_Trim.Visible = visibleTrim;
            this.lbl_Trim_line1.Visible = visibleTrim;
            this.lbl_Trim_line2.Visible = visibleTrim;
            this.cButt_Valvola1.Checked = stValvola1;
            this.cButt_Valvola2.Checked = stValvola2;
            this.cButt_Rapporto1.Checked = stRatio1;
            this.cButt_Rapporto2.Checked = stRatio2;
            this.cButt_Cascata.Checked = stCascata;
            // Each picture follows its check box, which at this point equals the multiLoop state
            // just read.
            this.pictBRapp1.Visible = this.cButt_Rapporto1.Checked;
            this.pictBRapp2.Visible = this.cButt_Rapporto2.Checked;
            this.pictBValv1.Visible = this.cButt_Valvola1.Checked;
            this.pictBValv2.Visible = this.cButt_Valvola2.Checked;
            this.pictBCascade1.Visible = this.cButt_Cascata.Checked;
            this.pictBCascade2.Visible = this.cButt_Cascata.Checked;
            // Trim is editable only while cascade is checked.
            this.nTB_Trim.ReadOnly = (this.cButt_Cascata.Checked == false);
            // Overview button n shows when MaxLoop is at least n, so a MaxLoop of 4 shows buttons
            // 01 to 04 and hides the rest.
            this.cButt_Overview01.Visible = (0 < this.MaxLoop);
            this.cButt_Overview02.Visible = (1 < this.MaxLoop);
            this.cButt_Overview03.Visible = (2 < this.MaxLoop);
            this.cButt_Overview04.Visible = (3 < this.MaxLoop);
            this.cButt_Overview05.Visible = (4 < this.MaxLoop);
            this.cButt_Overview06.Visible = (5 < this.MaxLoop);
            this.cButt_Overview07.Visible = (6 < this.MaxLoop);
            this.cButt_Overview08.Visible = (7 < this.MaxLoop);
            this.cButt_Overview09.Visible = (8 < this.MaxLoop);
            this.cButt_Overview10.Visible = (9 < this.MaxLoop);
            this.cButt_Overview11.Visible = (10 < this.MaxLoop);
            this.cButt_Overview12.Visible = (11 < this.MaxLoop);
            this.cButt_Overview13.Visible = (12 < this.MaxLoop);
            this.cButt_Overview14.Visible = (13 < this.MaxLoop);
            this.cButt_Overview15.Visible = (14 < this.MaxLoop);
            this.cButt_Overview16.Visible = (15 < this.MaxLoop);
            // Each icon reads loop[k] before the MaxLoop test, so multiLoop.loop needs at least
            // sixteen entries whatever MaxLoop is. An icon shows when its mode field is 1 and k <
            // MaxLoop.
            this.pB_Valve01.Visible = (((this.multiLoop.loop[0].I186_PID_OUT_MODE_VALVE == 1) 
                        && (0 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve02.Visible = (((this.multiLoop.loop[1].I186_PID_OUT_MODE_VALVE == 1) 
                        && (1 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve03.Visible = (((this.multiLoop.loop[2].I186_PID_OUT_MODE_VALVE == 1) 
                        && (2 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve04.Visible = (((this.multiLoop.loop[3].I186_PID_OUT_MODE_VALVE == 1) 
                        && (3 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve05.Visible = (((this.multiLoop.loop[4].I186_PID_OUT_MODE_VALVE == 1) 
                        && (4 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve06.Visible = (((this.multiLoop.loop[5].I186_PID_OUT_MODE_VALVE == 1) 
                        && (5 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve07.Visible = (((this.multiLoop.loop[6].I186_PID_OUT_MODE_VALVE == 1) 
                        && (6 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve08.Visible = (((this.multiLoop.loop[7].I186_PID_OUT_MODE_VALVE == 1) 
                        && (7 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve09.Visible = (((this.multiLoop.loop[8].I186_PID_OUT_MODE_VALVE == 1) 
                        && (8 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve10.Visible = (((this.multiLoop.loop[9].I186_PID_OUT_MODE_VALVE == 1) 
                        && (9 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve11.Visible = (((this.multiLoop.loop[10].I186_PID_OUT_MODE_VALVE == 1) 
                        && (10 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve12.Visible = (((this.multiLoop.loop[11].I186_PID_OUT_MODE_VALVE == 1) 
                        && (11 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve13.Visible = (((this.multiLoop.loop[12].I186_PID_OUT_MODE_VALVE == 1) 
                        && (12 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve14.Visible = (((this.multiLoop.loop[13].I186_PID_OUT_MODE_VALVE == 1) 
                        && (13 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve15.Visible = (((this.multiLoop.loop[14].I186_PID_OUT_MODE_VALVE == 1) 
                        && (14 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Valve16.Visible = (((this.multiLoop.loop[15].I186_PID_OUT_MODE_VALVE == 1) 
                        && (15 < this.MaxLoop)) 
                        && (1 == 1));
            // Ratio icons use the same rule on I198_THERMO_HT_RATIO_MODE.
            this.pB_Ratio01.Visible = (((this.multiLoop.loop[0].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (0 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio02.Visible = (((this.multiLoop.loop[1].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (1 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio03.Visible = (((this.multiLoop.loop[2].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (2 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio04.Visible = (((this.multiLoop.loop[3].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (3 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio05.Visible = (((this.multiLoop.loop[4].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (4 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio06.Visible = (((this.multiLoop.loop[5].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (5 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio07.Visible = (((this.multiLoop.loop[6].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (6 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio08.Visible = (((this.multiLoop.loop[7].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (7 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio09.Visible = (((this.multiLoop.loop[8].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (8 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio10.Visible = (((this.multiLoop.loop[9].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (9 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio11.Visible = (((this.multiLoop.loop[10].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (10 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio12.Visible = (((this.multiLoop.loop[11].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (11 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio13.Visible = (((this.multiLoop.loop[12].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (12 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio14.Visible = (((this.multiLoop.loop[13].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (13 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio15.Visible = (((this.multiLoop.loop[14].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (14 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Ratio16.Visible = (((this.multiLoop.loop[15].I198_THERMO_HT_RATIO_MODE == 1) 
                        && (15 < this.MaxLoop)) 
                        && (1 == 1));
            // Cascade icons exist only for loops at even indices 0, 2, ..., 14, matching the
            // even-position rule used for the cascade labels.
            this.pB_Casc01.Visible = (((this.multiLoop.loop[0].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && (0 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Casc03.Visible = (((this.multiLoop.loop[2].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && (2 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Casc05.Visible = (((this.multiLoop.loop[4].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && (4 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Casc07.Visible = (((this.multiLoop.loop[6].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && (6 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Casc09.Visible = (((this.multiLoop.loop[8].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && (8 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Casc11.Visible = (((this.multiLoop.loop[10].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && (10 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Casc13.Visible = (((this.multiLoop.loop[12].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && (12 < this.MaxLoop)) 
                        && (1 == 1));
            this.pB_Casc15.Visible = (((this.multiLoop.loop[14].I196_THERMO_HT_CASCADE_MODE == 1) 
                        && (14 < this.MaxLoop)) 
                        && (1 == 1));
            // Index1 is treated as one-based, so an Index1 of 1 reads loop[0]. These two lines
            // override the visibleTrim value given to the trim lines above, so the lines follow
            // only that loop's cascade mode.
            this.lbl_Trim_line1.Visible = (this.multiLoop.loop[(this.multiLoop.Index1 - 1)].I196_THERMO_HT_CASCADE_MODE == 1);
            this.lbl_Trim_line2.Visible = (this.multiLoop.loop[(this.multiLoop.Index1 - 1)].I196_THERMO_HT_CASCADE_MODE == 1);
            // The trim box takes the decimal places of the PV of the loop at one-based Index2,
            // cast to uint for its Comma property.
            uint comma = ((uint)(this.multiLoop.loop[(this.multiLoop.Index2 - 1)].I101_PV_Address_Comma[0]));
            this.nTB_Trim.Comma = comma;
            // Limit control is switched on after the decimal places are set.
            this.nTB_Trim.LimitControl = true;
        }
        
        /// <summary>
        /// In ratio mode this forces the loop's I303_PID_PVSET_VIEW_DIV10 to 0 and hides
        /// cButt_Comma. Otherwise it only shows the button and leaves the stored value as it is.
        /// </summary>
        private void CalcolaVisibilitaRiduciComma()
        {
            int BSIndex = this.bsLoop.Position;
            if ((this.multiLoop.loop[BSIndex].I198_THERMO_HT_RATIO_MODE == 1))
            {
                // This writes into the loop data, not just the display, so the value stays 0 even
                // after ratio mode is turned off again.
                this.multiLoop.loop[BSIndex].I303_PID_PVSET_VIEW_DIV10 = 0;
                this.cButt_Comma.Visible = false;
            }
            else
            {
                this.cButt_Comma.Visible = true;
            }
        }
        
        /// <summary>
        /// Re-reads one bound property of a numeric box from its data source, then rechecks that
        /// box's limits, so a change in a related setting is applied before the check. Indexes 0 to
        /// 3 refresh LimitControl of the four alarm boxes, 4 to 7 refresh Min or Max of four other
        /// boxes, and any other value does nothing.
        /// </summary>
        private void ControlLimit(int i)
        {
            switch (i)
            {
                case 0:
                    // ReadValue pulls the bound value into the control, so the box needs a
                    // DataBindings entry named LimitControl.
                    this.nTB_Alarm_1.DataBindings["LimitControl"].ReadValue();
                    this.nTB_Alarm_1.ControllaLimiti();
                    break;
                case 1:
                    this.nTB_Alarm_2.DataBindings["LimitControl"].ReadValue();
                    this.nTB_Alarm_2.ControllaLimiti();
                    break;
                case 2:
                    this.nTB_Alarm_3.DataBindings["LimitControl"].ReadValue();
                    this.nTB_Alarm_3.ControllaLimiti();
                    break;
                case 3:
                    this.nTB_Alarm_4.DataBindings["LimitControl"].ReadValue();
                    this.nTB_Alarm_4.ControllaLimiti();
                    break;
                case 4:
                    // Cases 4 to 6 refresh the bound Min.
                    this.nTB_HPH.DataBindings["Min"].ReadValue();
                    this.nTB_HPH.ControllaLimiti();
                    break;
                case 5:
                    this.nTB_CPH.DataBindings["Min"].ReadValue();
                    this.nTB_CPH.ControllaLimiti();
                    break;
                case 6:
                    this.nTB_Alarm02.DataBindings["Min"].ReadValue();
                    this.nTB_Alarm02.ControllaLimiti();
                    break;
                case 7:
                    // Case 7 refreshes Max rather than Min.
                    this.nTB_Alarm01.DataBindings["Max"].ReadValue();
                    this.nTB_Alarm01.ControllaLimiti();
                    break;
            }
        }
        
        /// <summary>
        /// Tells whether a given page is showing. Values 0 to 2 mean outer tab 0 with the inner
        /// tabControl1 at that same index. Value 3 means outer tab 1 whatever the inner tab is, and
        /// any other value returns false.
        /// </summary>
        private bool TabValido(int quale)
        {
            bool ret = false;
            switch (quale)
            {
                case 0:
                    ret = ((this.tabControl_Tabs.SelectedIndex == 0) 
                                && (this.tabControl1.SelectedIndex == 0));
                    break;
                case 1:
                    ret = ((this.tabControl_Tabs.SelectedIndex == 0) 
                                && (this.tabControl1.SelectedIndex == 1));
                    break;
                case 2:
                    ret = ((this.tabControl_Tabs.SelectedIndex == 0) 
                                && (this.tabControl1.SelectedIndex == 2));
                    break;
                case 3:
                    ret = (this.tabControl_Tabs.SelectedIndex == 1);
                    break;
            }
            return ret;
        }
        
        /// <summary>
        /// Rebuilds every category list and both lookup tables in project.vp from project.vp.vars.
        /// All of them are cleared first, so a repeated call starts from empty rather than
        /// appending to earlier contents.
        /// </summary>
        private void CatalogVars()
        {
            project.vp.vars_Undefined.Clear();
            project.vp.vars_Digital_OUT.Clear();
            project.vp.vars_Analog_OUT.Clear();
            project.vp.vars_Analog_IN.Clear();
            project.vp.vars_Merker.Clear();
            project.vp.vars_Register.Clear();
            project.vp.vars_Digital_IN.Clear();
            project.vp.vars_String.Clear();
            project.vp.vars_FuncRO.Clear();
            project.vp.vars_FuncRW.Clear();
            project.vp.vars_Ret_Merker.Clear();
            project.vp.vars_Ret_RegisterRO.Clear();
            project.vp.vars_Ret_RegisterRW.Clear();
            project.vp.vars_Alarm.Clear();
            project.vp.vars_Real.Clear();
            project.vp.vars_Ret_Real.Clear();
            project.vp.vars_Program.Clear();
            project.vp.vars_Image.Clear();
            project.vp.vars_Ret_Func.Clear();
            project.vp.vars_Fw_Alarm.Clear();
            project.vp.vars_sorted.Clear();
            project.vp.vars_sorted_by_name.Clear();

            foreach (InfoVars infoVar in project.vp.vars)
            {
                // The mask 64512 (0xFC00) keeps bits 10 to 15 of the id, and the switch picks one
                // list by that value. For example, id 16390 (0x4006) masks to 16384 and lands in
                // vars_Merker. An id whose masked value matches no case goes into no category
                // list, but is still added to the lookup tables below.
                switch ((infoVar.id & 64512u))
                {
                    case 4096:
                        project.vp.vars_Digital_OUT.Add(infoVar);
                        break;
                    case 8192:
                        project.vp.vars_Analog_OUT.Add(infoVar);
                        break;
                    case 12288:
                        project.vp.vars_Analog_IN.Add(infoVar);
                        break;
                    case 16384:
                        project.vp.vars_Merker.Add(infoVar);
                        break;
                    case 20480:
                        project.vp.vars_Register.Add(infoVar);
                        break;
                    case 24576:
                        project.vp.vars_Digital_IN.Add(infoVar);
                        break;
                    case 28672:
                        project.vp.vars_String.Add(infoVar);
                        break;
                    case 32768:
                        // Function vars are split by VarGlo.variabili().manageFuncRoRw: true goes
                        // to vars_FuncRO, false to vars_FuncRW.
                        if (VarGlo.variabili().manageFuncRoRw(infoVar.id))
                        {
                            project.vp.vars_FuncRO.Add(infoVar);
                        }
                        else
                        {
                            project.vp.vars_FuncRW.Add(infoVar);
                        }
                        break;
                    case 36864:
                        project.vp.vars_Ret_Merker.Add(infoVar);
                        break;
                    case 40960:
                        // Same true/false split, by manageRetRegisterRoRw, into
                        // vars_Ret_RegisterRO and vars_Ret_RegisterRW.
                        if (VarGlo.variabili().manageRetRegisterRoRw(infoVar.id))
                        {
                            project.vp.vars_Ret_RegisterRO.Add(infoVar);
                        }
                        else
                        {
                            project.vp.vars_Ret_RegisterRW.Add(infoVar);
                        }
                        break;
                    case 45056:
                        // These three ids mask to 45056 yet go to vars_Fw_Alarm, the list that
                        // case 9216 also fills. Every other id in that range goes to vars_Alarm.
                        if ((((infoVar.id == 45307u)
                                    || (infoVar.id == 45308u))
                                    || (infoVar.id == 45309u)))
                        {
                            project.vp.vars_Fw_Alarm.Add(infoVar);
                        }
                        else
                        {
                            project.vp.vars_Alarm.Add(infoVar);
                        }
                        break;
                    case 49152:
                        project.vp.vars_Real.Add(infoVar);
                        break;
                    case 53248:
                        project.vp.vars_Ret_Real.Add(infoVar);
                        break;
                    case 57344:
                        project.vp.vars_Program.Add(infoVar);
                        break;
                    case 61440:
                        project.vp.vars_Image.Add(infoVar);
                        break;
                    // 5120 (0x1400) and 9216 (0x2400) fall between the 4096-step values above,
                    // because the mask also keeps bits 10 and 11.
                    case 5120:
                        project.vp.vars_Ret_Func.Add(infoVar);
                        break;
                    case 9216:
                        project.vp.vars_Fw_Alarm.Add(infoVar);
                        break;
                    case 0:
                        project.vp.vars_Undefined.Add(infoVar);
                        break;
                }
                // In standalone mode an id already in vars_sorted is skipped, keeping the first
                // var with that id. In the other mode Add is called without that check.
                if (VarGlo.vp.StandaloneMode())
                {
                    if (!project.vp.vars_sorted.Contains(infoVar.id))
                        project.vp.vars_sorted.Add(infoVar.id, infoVar);
                }
                else
                    project.vp.vars_sorted.Add(infoVar.id, infoVar);

                // Only the first id seen for a given name is kept in vars_sorted_by_name.
                if (!project.vp.vars_sorted_by_name.ContainsKey(infoVar.nome))
                    project.vp.vars_sorted_by_name.Add(infoVar.nome, infoVar.id);
            }
        }
        
        /// <summary>
        /// A change to the PID, OnOff, HEAT or COOL check boxes reruns the base visibility
        /// calculation.
        /// </summary>
        private void cButt_PID_CheckStateChanged(object sender, EventArgs e)
        {
            this.CalcolaVisibilitaBase();
        }

        private void cButt_OnOff_CheckStateChanged(object sender, EventArgs e)
        {
            this.CalcolaVisibilitaBase();
        }

        private void cButt_HEAT_CheckStateChanged(object sender, EventArgs e)
        {
            this.CalcolaVisibilitaBase();
        }

        private void cButt_COOL_CheckStateChanged(object sender, EventArgs e)
        {
            this.CalcolaVisibilitaBase();
        }

        /// <summary>
        /// Applying text in either the heat or the cool CT box runs CorreggiAntiSpike.
        /// </summary>
        private void nTB_Heat_CT_TestoApplicato()
        {
            this.CorreggiAntiSpike();
        }

        private void nTB_Cool_CT_TestoApplicato()
        {
            this.CorreggiAntiSpike();
        }

        /// <summary>
        /// Stores the cascade state and redraws the manual page only while outer tab 1 is shown.
        /// Checked changes made while other pages are shown never reach multiLoop.
        /// </summary>
        private void cButt_Cascata_CheckedChanged(object sender, EventArgs e)
        {
            if (this.TabValido(3))
            {
                this.multiLoop.StateCascade = this.cButt_Cascata.Checked;
                this.CalcolaValoriManualmente();
                // The assignment is chained, so the creaProgramma cascade flags at
                // numeroPidInEsame() and at numeroPidInEsame() - 1 both receive StateCascade. For
                // example, a result of 3 sets entries 3 and 2.
                VarGlo.getLogicPrjManager.creaProgramma.THERMO_HT_CASCADE_MODE[(this.multiLoop.numeroPidInEsame() - 1)] = (VarGlo.getLogicPrjManager.creaProgramma.THERMO_HT_CASCADE_MODE[this.multiLoop.numeroPidInEsame()] = this.multiLoop.StateCascade);
            }
        }

        /// <summary>
        /// Valve changes only store the state and redraw; they leave decimal places alone.
        /// </summary>
        private void cButt_Valvola1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.TabValido(3))
            {
                this.multiLoop.StateValve1 = this.cButt_Valvola1.Checked;
                this.CalcolaValoriManualmente();
            }
        }

        /// <summary>
        /// A ratio change affects set-point visibility, the comma button and the ratio decimal
        /// places. The state is stored first, then all of these are recomputed in this order.
        /// </summary>
        private void cButt_Rapporto1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.TabValido(3))
            {
                this.multiLoop.StateRatio1 = this.cButt_Rapporto1.Checked;
                this.CalcolaValoriManualmente();
                this.CalcolaVisibilitaSPRatio1();
                this.CalcolaVisibilitaSPRatio2();
                this.CalcolaVisibilitaRiduciComma();
                this.CalcolaRATIOComma();
            }
        }

        private void cButt_Valvola2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.TabValido(3))
            {
                this.multiLoop.StateValve2 = this.cButt_Valvola2.Checked;
                this.CalcolaValoriManualmente();
            }
        }

        /// <summary>
        /// Unlike ratio 1, this path does not call CalcolaVisibilitaRiduciComma.
        /// </summary>
        private void cButt_Rapporto2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.TabValido(3))
            {
                this.multiLoop.StateRatio2 = this.cButt_Rapporto2.Checked;
                this.CalcolaValoriManualmente();
                this.CalcolaVisibilitaSPRatio1();
                this.CalcolaVisibilitaSPRatio2();
                this.CalcolaRATIOComma();
            }
        }

        /// <summary>
        /// The NormSimm and AssRel boxes of alarm n both refresh that alarm's limit control,
        /// passing n - 1 as the ControlLimit index.
        /// </summary>
        private void cButt_NormSimm_1_CheckStateChanged(object sender, EventArgs e)
        {
            this.ControlLimit(0);
        }

        private void cButt_AssRel_1_CheckStateChanged(object sender, EventArgs e)
        {
            this.ControlLimit(0);
        }

        private void cButt_NormSimm_2_CheckStateChanged(object sender, EventArgs e)
        {
            this.ControlLimit(1);
        }

        private void cButt_AssRel_2_CheckStateChanged(object sender, EventArgs e)
        {
            this.ControlLimit(1);
        }

        private void cButt_NormSimm_3_CheckStateChanged(object sender, EventArgs e)
        {
            this.ControlLimit(2);
        }

        private void cButt_AssRel_3_CheckStateChanged(object sender, EventArgs e)
        {
            this.ControlLimit(2);
        }

        private void cButt_NormSimm_4_CheckStateChanged(object sender, EventArgs e)
        {
            this.ControlLimit(3);
        }

        private void cButt_AssRel_4_CheckStateChanged(object sender, EventArgs e)
        {
            this.ControlLimit(3);
        }
        /// <summary>
        /// Text applied in nTB_HPL rechecks nTB_HPH through case 4, refreshing its Min. nTB_CPL
        /// does the same for nTB_CPH through case 5.
        /// </summary>
        private void nTB_HPL_TestoApplicato()
        {
            this.ControlLimit(4);
        }

        private void nTB_CPL_TestoApplicato()
        {
            this.ControlLimit(5);
        }

        /// <summary>
        /// Text applied in nTB_Alarm01 rechecks nTB_Alarm02 (its Min) through case 6. nTB_Alarm02
        /// in turn rechecks nTB_Alarm01 (its Max) through case 7.
        /// </summary>
        private void nTB_Alarm01_TestoApplicato()
        {
            this.ControlLimit(6);
        }

        private void nTB_Alarm02_TestoApplicato()
        {
            this.ControlLimit(7);
        }

        /// <summary>
        /// Redraws the page that became visible. Outer tab 1 gets the manual state, and outer tab 0
        /// with inner tab 2 gets the variables view; other pages need no work here.
        /// </summary>
        private void tabControl_Tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.tabControl_Tabs.SelectedIndex == 1))
            {
                this.CalcolaValoriManualmente();
            }
            else
            {
                if (this.TabValido(2))
                {
                    this.CalcolaVisibilitaVariable();
                }
            }
        }

        /// <summary>
        /// Inner tab 2 gets the variables view and inner tab 0 the base view, each only while outer
        /// tab 0 is selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.TabValido(2))
            {
                this.CalcolaVisibilitaVariable();
            }
            else
            {
                if (this.TabValido(0))
                {
                    this.CalcolaVisibilitaBase();
                }
            }
        }

        /// <summary>
        /// Polls shared flags on each tick. In embedded mode each flag is cleared before its work
        /// runs, so a flag set again during that work is picked up on a later tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.project.vp.EmbeddedMode())
            {
                // A save request runs ExitAndSave, then raises both saveExecuted and
                // saveTerminated.
                if (this.project.vp.saveRequest)
                {
                    this.project.vp.saveRequest = false;
                    this.ExitAndSave();
                    project.vp.saveExecuted = true;
                    project.vp.saveTerminated = true;
                }
                // After the first input changes, the decimal places of the value boxes and the PV
                // name id are reread from their bindings. The ratio decimals are then recomputed,
                // because they depend on the PV decimals.
                if (this.project.vp.mod_svlbl_In1)
                {
                    this.project.vp.mod_svlbl_In1 = false;
                    this.nTB_In2.DataBindings["Comma"].ReadValue();
                    this.svlbl_PVName.DataBindings["ID"].ReadValue();
                    this.nTB_SP.DataBindings["Comma"].ReadValue();
                    this.nTB_HIS.DataBindings["Comma"].ReadValue();
                    this.nTB_LOS.DataBindings["Comma"].ReadValue();
                    this.nTB_HIL.DataBindings["Comma"].ReadValue();
                    this.nTB_LOL.DataBindings["Comma"].ReadValue();
                    this.nTB_GradInc.DataBindings["Comma"].ReadValue();
                    this.nTB_GradDec.DataBindings["Comma"].ReadValue();
                    this.CalcolaRATIOComma();
                }
                // A change of the third input only needs the ratio decimals, which depend on the
                // ratio PV.
                if (this.project.vp.mod_svlbl_In3)
                {
                    this.project.vp.mod_svlbl_In3 = false;
                    this.CalcolaRATIOComma();
                }
                // An alarm reference change rereads the decimal places of that alarm's threshold
                // and hysteresis boxes.
                if (this.project.vp.mod_svlbl_AlarmRef1)
                {
                    this.project.vp.mod_svlbl_AlarmRef1 = false;
                    this.nTB_Alarm_1.DataBindings["Comma"].ReadValue();
                    this.nTB_Hyst_1.DataBindings["Comma"].ReadValue();
                }
                if (this.project.vp.mod_svlbl_AlarmRef2)
                {
                    this.project.vp.mod_svlbl_AlarmRef2 = false;
                    this.nTB_Alarm_2.DataBindings["Comma"].ReadValue();
                    this.nTB_Hyst_2.DataBindings["Comma"].ReadValue();
                }
                if (this.project.vp.mod_svlbl_AlarmRef3)
                {
                    this.project.vp.mod_svlbl_AlarmRef3 = false;
                    this.nTB_Alarm_3.DataBindings["Comma"].ReadValue();
                    this.nTB_Hyst_3.DataBindings["Comma"].ReadValue();
                }
                if (this.project.vp.mod_svlbl_AlarmRef4)
                {
                    this.project.vp.mod_svlbl_AlarmRef4 = false;
                    this.nTB_Alarm_4.DataBindings["Comma"].ReadValue();
                    this.nTB_Hyst_4.DataBindings["Comma"].ReadValue();
                }
            }

            // Turns a pending modification into both a save request and a sync request.
            if (VarGlo.DatiLoopModificati)
            {
                VarGlo.DatiLoopModificati = false;
                VarGlo.LoopIsToSave = true;
                VarGlo.LoopIsToSync = true;
                programModifiedToolStripStatusLabel.Visible = true;
            }

            // The status label follows LoopIsToSync on every tick, so it hides once that flag is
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
        /// For a NumericTextBox, the tooltip text is replaced by the box's Tag text whenever the
        /// two differ, so each such box is expected to carry a non-null Tag. Other controls keep
        /// their tooltip unchanged.
        /// </summary>
        private void toolTipLoop_Popup(object sender, PopupEventArgs e)
        {
            Control c = e.AssociatedControl;
            string s_new = "";
            string s_current = "";
            if ((c is NumericTextBox))
            {
                s_current = toolTipLoop.GetToolTip(c);
                s_new = ((NumericTextBox)(c)).Tag.ToString();
                if ((s_current != s_new))
                {
                    toolTipLoop.SetToolTip(c, s_new);
                }
            }
        }

        /// <summary>
        /// Saving the loop values is the only step taken here.
        /// </summary>
        private void ExitAndSave()
        {
            this.SaveLoopValues();
        }

        /// <summary>
        /// Shows the version string from VarGlo in a message box.
        /// </summary>
        private void loop_toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(VarGlo.getVersionString());
        }

        /// <summary>
        /// Each resize passes htmlFrame and userObject to project.vp.Relocate.
        /// </summary>
        private void LoopUserControl_Resize(object sender, EventArgs e)
        {
            project.vp.Relocate(this.htmlFrame, this.userObject);
        }

        /// <summary>
        /// Standard dispose pattern: components is released only on an explicit dispose, and the
        /// base control is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
