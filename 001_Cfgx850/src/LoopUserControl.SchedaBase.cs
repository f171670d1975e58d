/*
 * Builds the loop editor's WinForms layout by creating its controls, suspending layout, setting
 * bounds, bindings and handlers, then continuing through InitializeComponentPart2 to Part6.
 */
using GetLogicLib_Net_160;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Cfg_x850
{
    public partial class LoopUserControl : System.Windows.Forms.UserControl, ILoopUserControl, IObjectSafety
    {

        /// <summary>
        /// Configuration stops partway through panAlarm1, so the Part2 to Part6 calls must stay
        /// last and in this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.loop_toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.tabControl_Tabs = new System.Windows.Forms.TabControl();
            this.tabPageO1 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageS1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panPage2 = new System.Windows.Forms.Panel();
            this.lbl_BandaMortaUM = new System.Windows.Forms.Label();
            this.lbl_BandaMorta = new System.Windows.Forms.Label();
            this.lbl_SoftStartUM = new System.Windows.Forms.Label();
            this.lbl_SoftStart = new System.Windows.Forms.Label();
            this.lbl_SpikeUM = new System.Windows.Forms.Label();
            this.lbl_Spike = new System.Windows.Forms.Label();
            this.panPage4 = new System.Windows.Forms.Panel();
            this.lbl_GRAD_UM_UM = new System.Windows.Forms.Label();
            this.lbl_GRAD_UM = new System.Windows.Forms.Label();
            this.lbl_GradOutUM = new System.Windows.Forms.Label();
            this.labelOUT = new System.Windows.Forms.Label();
            this.labelDEC = new System.Windows.Forms.Label();
            this.labelINC = new System.Windows.Forms.Label();
            this.lbl_Grad = new System.Windows.Forms.Label();
            this.panPage5 = new System.Windows.Forms.Panel();
            this.lbl_Volo = new System.Windows.Forms.Label();
            this.lbl_TVolo = new System.Windows.Forms.Label();
            this.lbl_TOFUM = new System.Windows.Forms.Label();
            this.lbl_TONUM = new System.Windows.Forms.Label();
            this.lbl_THIUM = new System.Windows.Forms.Label();
            this.lbl_TLOUM = new System.Windows.Forms.Label();
            this.lbl_TOF = new System.Windows.Forms.Label();
            this.lbl_TON = new System.Windows.Forms.Label();
            this.lbl_THI = new System.Windows.Forms.Label();
            this.lbl_TLO = new System.Windows.Forms.Label();
            this.panelBaseLeft = new System.Windows.Forms.Panel();
            this.panPage1 = new System.Windows.Forms.Panel();
            this.lbl_SP = new System.Windows.Forms.Label();
            this.lbl_Ratio = new System.Windows.Forms.Label();
            this.lbl_PBUM = new System.Windows.Forms.Label();
            this.lbl_PBUMpercento = new System.Windows.Forms.Label();
            this.lbl_PV = new System.Windows.Forms.Label();
            this.label_SP_Unit = new System.Windows.Forms.Label();
            this.lbl_PB = new System.Windows.Forms.Label();
            this.lbl_Mode = new System.Windows.Forms.Label();
            this.lbl_Heat = new System.Windows.Forms.Label();
            this.lbl_Cool = new System.Windows.Forms.Label();
            this.lbl_CT = new System.Windows.Forms.Label();
            this.lbl_IT = new System.Windows.Forms.Label();
            this.lbl_DT = new System.Windows.Forms.Label();
            this.panPage3 = new System.Windows.Forms.Panel();
            this.lbl_LOLUM = new System.Windows.Forms.Label();
            this.lbl_HILUM = new System.Windows.Forms.Label();
            this.lbl_LOSUM = new System.Windows.Forms.Label();
            this.lbl_HISUM = new System.Windows.Forms.Label();
            this.lbl_CPLUM = new System.Windows.Forms.Label();
            this.lbl_CPHUM = new System.Windows.Forms.Label();
            this.lbl_HPLUM = new System.Windows.Forms.Label();
            this.lbl_HPHUM = new System.Windows.Forms.Label();
            this.lbl_CPL = new System.Windows.Forms.Label();
            this.lbl_CPH = new System.Windows.Forms.Label();
            this.lbl_HPL = new System.Windows.Forms.Label();
            this.lbl_HPH = new System.Windows.Forms.Label();
            this.lbl_LOL = new System.Windows.Forms.Label();
            this.lbl_HIL = new System.Windows.Forms.Label();
            this.lbl_LOS = new System.Windows.Forms.Label();
            this.lbl_HIS = new System.Windows.Forms.Label();
            this.tabPageS2 = new System.Windows.Forms.TabPage();
            this.panelAlarmTop = new System.Windows.Forms.Panel();
            this.panAlarm1 = new System.Windows.Forms.Panel();
            this.lbl_AlarmHyst_1UM = new System.Windows.Forms.Label();
            this.lbl_Alarm1UM = new System.Windows.Forms.Label();
            this.lbl_Alarm_1 = new System.Windows.Forms.Label();
            this.lbl_AlarmRef_1 = new System.Windows.Forms.Label();
            this.lbl_AlarmHyst_1 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelay_1 = new System.Windows.Forms.Label();
            this.lbl_AlarmAL_1 = new System.Windows.Forms.Label();
            this.lbl_AlarmOut_1 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelayM_1 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelayS_1 = new System.Windows.Forms.Label();
            this.panAlarm2 = new System.Windows.Forms.Panel();
            this.lbl_AlarmHyst_2UM = new System.Windows.Forms.Label();
            this.lbl_Alarm2UM = new System.Windows.Forms.Label();
            this.lbl_Alarm_2 = new System.Windows.Forms.Label();
            this.lbl_AlarmRef_2 = new System.Windows.Forms.Label();
            this.lbl_AlarmHyst_2 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelay_2 = new System.Windows.Forms.Label();
            this.lbl_AlarmAL_2 = new System.Windows.Forms.Label();
            this.lbl_AlarmOut_2 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelayM_2 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelayS_2 = new System.Windows.Forms.Label();
            this.panAlarm4 = new System.Windows.Forms.Panel();
            this.lbl_AlarmHyst_4UM = new System.Windows.Forms.Label();
            this.lbl_Alarm4UM = new System.Windows.Forms.Label();
            this.lbl_Alarm_4 = new System.Windows.Forms.Label();
            this.lbl_AlarmRef_4 = new System.Windows.Forms.Label();
            this.lbl_AlarmHyst_4 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelay_4 = new System.Windows.Forms.Label();
            this.lbl_AlarmAL_4 = new System.Windows.Forms.Label();
            this.lbl_AlarmOut_4 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelayM_4 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelayS_4 = new System.Windows.Forms.Label();
            this.panAlarm3 = new System.Windows.Forms.Panel();
            this.lbl_AlarmHyst_3UM = new System.Windows.Forms.Label();
            this.lbl_Alarm3UM = new System.Windows.Forms.Label();
            this.lbl_Alarm_3 = new System.Windows.Forms.Label();
            this.lbl_AlarmRef_3 = new System.Windows.Forms.Label();
            this.lbl_AlarmHyst_3 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelay_3 = new System.Windows.Forms.Label();
            this.lbl_AlarmAL_3 = new System.Windows.Forms.Label();
            this.lbl_AlarmOut_3 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelayM_3 = new System.Windows.Forms.Label();
            this.lbl_AlarmDelayS_3 = new System.Windows.Forms.Label();
            this.panelAlarmBottom = new System.Windows.Forms.Panel();
            this.panelHBAlarm = new System.Windows.Forms.Panel();
            this.lbl_HBAlarm = new System.Windows.Forms.Label();
            this.lbl_AlarmVarOut = new System.Windows.Forms.Label();
            this.lbl_AlarmVarAL = new System.Windows.Forms.Label();
            this.lbl_TA1 = new System.Windows.Forms.Label();
            this.lbl_Alarm04UM = new System.Windows.Forms.Label();
            this.lbl_Alarm01 = new System.Windows.Forms.Label();
            this.lbl_Alarm04 = new System.Windows.Forms.Label();
            this.lbl_Alarm03UM = new System.Windows.Forms.Label();
            this.lbl_Alarm02UM = new System.Windows.Forms.Label();
            this.lbl_Alarm01UM = new System.Windows.Forms.Label();
            this.lbl_Alarm02 = new System.Windows.Forms.Label();
            this.lbl_Alarm03 = new System.Windows.Forms.Label();
            this.lbl_TA2 = new System.Windows.Forms.Label();
            this.tabPageS3 = new System.Windows.Forms.TabPage();
            this.panelVariables = new System.Windows.Forms.Panel();
            this.lbl_Out3 = new System.Windows.Forms.Label();
            this.lbl_Out2 = new System.Windows.Forms.Label();
            this.lbl_InUM1 = new System.Windows.Forms.Label();
            this.lbl_Out1 = new System.Windows.Forms.Label();
            this.lbl_OutUM1 = new System.Windows.Forms.Label();
            this.lbl_InUM4 = new System.Windows.Forms.Label();
            this.lbl_InUM3 = new System.Windows.Forms.Label();
            this.lbl_InUM2 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelTopGroup = new System.Windows.Forms.Panel();
            this.lbl_Group = new System.Windows.Forms.Label();
            this.nUpDown_Group = new System.Windows.Forms.NumericUpDown();
            this.panelTopPid = new System.Windows.Forms.Panel();
            this.lbl_Loop = new System.Windows.Forms.Label();
            this.numUpDownLoop = new System.Windows.Forms.NumericUpDown();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottomGeneric = new System.Windows.Forms.Panel();
            this.lbl_PVValue = new System.Windows.Forms.Label();
            this.lbl_SPValue = new System.Windows.Forms.Label();
            this.lbl_PV_Bottom = new System.Windows.Forms.Label();
            this.lbl_SP_Bottom = new System.Windows.Forms.Label();
            this.lbl_PowerUM = new System.Windows.Forms.Label();
            this.lbl_PowerValue = new System.Windows.Forms.Label();
            this.lbl_Power = new System.Windows.Forms.Label();
            this.tabPageO2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictBCascade2 = new System.Windows.Forms.PictureBox();
            this.pictBCascade1 = new System.Windows.Forms.PictureBox();
            this.lbl_Trim_line2 = new System.Windows.Forms.Label();
            this.lbl_Trim_line1 = new System.Windows.Forms.Label();
            this.lbl_PID2_Overview = new System.Windows.Forms.Label();
            this.nUpDown_PID_Overview = new System.Windows.Forms.NumericUpDown();
            this.lbl_PID2 = new System.Windows.Forms.Label();
            this.pictBRapp1 = new System.Windows.Forms.PictureBox();
            this.lbl_PID1 = new System.Windows.Forms.Label();
            this.pictBRapp2 = new System.Windows.Forms.PictureBox();
            this.lbl_Trim = new System.Windows.Forms.Label();
            this.pictBValv1 = new System.Windows.Forms.PictureBox();
            this.pictBValv2 = new System.Windows.Forms.PictureBox();
            this.panelOverviewGlobal = new System.Windows.Forms.Panel();
            this.pB_Ratio01 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio16 = new System.Windows.Forms.PictureBox();
            this.pB_Valve16 = new System.Windows.Forms.PictureBox();
            this.pB_Casc15 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio15 = new System.Windows.Forms.PictureBox();
            this.pB_Valve15 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio14 = new System.Windows.Forms.PictureBox();
            this.pB_Valve14 = new System.Windows.Forms.PictureBox();
            this.pB_Casc13 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio13 = new System.Windows.Forms.PictureBox();
            this.pB_Valve01 = new System.Windows.Forms.PictureBox();
            this.pB_Valve13 = new System.Windows.Forms.PictureBox();
            this.pB_Casc01 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio12 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio08 = new System.Windows.Forms.PictureBox();
            this.pB_Valve12 = new System.Windows.Forms.PictureBox();
            this.pB_Valve02 = new System.Windows.Forms.PictureBox();
            this.pB_Casc11 = new System.Windows.Forms.PictureBox();
            this.pB_Valve08 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio11 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio02 = new System.Windows.Forms.PictureBox();
            this.pB_Valve11 = new System.Windows.Forms.PictureBox();
            this.pB_Casc07 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio10 = new System.Windows.Forms.PictureBox();
            this.pB_Valve03 = new System.Windows.Forms.PictureBox();
            this.pB_Valve10 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio07 = new System.Windows.Forms.PictureBox();
            this.pB_Casc09 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio03 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio09 = new System.Windows.Forms.PictureBox();
            this.pB_Valve09 = new System.Windows.Forms.PictureBox();
            this.pB_Valve07 = new System.Windows.Forms.PictureBox();
            this.pB_Casc03 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio06 = new System.Windows.Forms.PictureBox();
            this.pB_Valve04 = new System.Windows.Forms.PictureBox();
            this.pB_Valve06 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio04 = new System.Windows.Forms.PictureBox();
            this.pB_Casc05 = new System.Windows.Forms.PictureBox();
            this.pB_Valve05 = new System.Windows.Forms.PictureBox();
            this.pB_Ratio05 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTipLoop = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.htmlFrame = new System.Windows.Forms.Panel();
            this.userObject = new System.Windows.Forms.Panel();
            this.bsLoop = new System.Windows.Forms.BindingSource(this.components);
            this.nTB_BandaMorta = new Cfg_x850.NumericTextBox();
            this.nTB_SoftStart = new Cfg_x850.NumericTextBox();
            this.nTB_Spike = new Cfg_x850.NumericTextBox();
            this.cButt_GradUM = new Cfg_x850.CheckButton();
            this.nTB_GradOut = new Cfg_x850.NumericTextBox();
            this.nTB_GradDec = new Cfg_x850.NumericTextBox();
            this.nTB_GradInc = new Cfg_x850.NumericTextBox();
            this.nTB_Volo = new Cfg_x850.NumericTextBox();
            this.cButt_HeatCool = new Cfg_x850.CheckButton();
            this.nTB_TOF = new Cfg_x850.NumericTextBox();
            this.nTB_TON = new Cfg_x850.NumericTextBox();
            this.nTB_THI = new Cfg_x850.NumericTextBox();
            this.nTB_TLO = new Cfg_x850.NumericTextBox();
            this.cButt_OnOff = new Cfg_x850.CheckButton();
            this.cButt_COOL = new Cfg_x850.CheckButtonHC();
            this.cButt_HEAT = new Cfg_x850.CheckButtonHC();
            this.nTB_SP = new Cfg_x850.NumericTextBox();
            this.nTB_Ratio = new Cfg_x850.NumericTextBoxNeg();
            this.svlbl_PVName = new Cfg_x850.VariableSelect();
            this.cButt_PID = new Cfg_x850.CheckButton();
            this.nTB_Cool_DT = new Cfg_x850.NumericTextBox();
            this.nTB_Cool_IT = new Cfg_x850.NumericTextBox();
            this.nTB_Heat_CT = new Cfg_x850.NumericTextBox();
            this.nTB_Cool_PB = new Cfg_x850.NumericTextBox();
            this.nTB_Cool_CT = new Cfg_x850.NumericTextBox();
            this.nTB_Heat_DT = new Cfg_x850.NumericTextBox();
            this.nTB_Heat_IT = new Cfg_x850.NumericTextBox();
            this.nTB_Heat_PB = new Cfg_x850.NumericTextBox();
            this.cButt_Comma = new Cfg_x850.CheckButton();
            this.nTB_CPL = new Cfg_x850.NumericTextBox();
            this.nTB_CPH = new Cfg_x850.NumericTextBox();
            this.nTB_HPL = new Cfg_x850.NumericTextBox();
            this.nTB_HPH = new Cfg_x850.NumericTextBox();
            this.nTB_LOL = new Cfg_x850.NumericTextBox();
            this.nTB_HIL = new Cfg_x850.NumericTextBox();
            this.nTB_LOS = new Cfg_x850.NumericTextBox();
            this.nTB_HIS = new Cfg_x850.NumericTextBox();
            this.cButt_AlarmEnable1 = new Cfg_x850.CheckButton();
            this.svlbl_AlarmOut1 = new Cfg_x850.VariableSelect();
            this.svlbl_AlarmAL1 = new Cfg_x850.VariableSelect();
            this.svlbl_AlarmRef1 = new Cfg_x850.VariableSelect();
            this.nTB_Alarm_1 = new Cfg_x850.NumericTextBox();
            this.nTB_Hyst_1 = new Cfg_x850.NumericTextBox();
            this.nTB_AlarmDelayM_1 = new Cfg_x850.NumericTextBox();
            this.nTB_AlarmDelayS_1 = new Cfg_x850.NumericTextBox();
            this.cButt_ON_1 = new Cfg_x850.CheckButton();
            this.cButt_DirInv_1 = new Cfg_x850.CheckButton();
            this.cButt_AssRel_1 = new Cfg_x850.CheckButton();
            this.cButt_NormSimm_1 = new Cfg_x850.CheckButton();
            this.cButt_AlarmEnable2 = new Cfg_x850.CheckButton();
            this.svlbl_AlarmOut2 = new Cfg_x850.VariableSelect();
            this.svlbl_AlarmAL2 = new Cfg_x850.VariableSelect();
            this.svlbl_AlarmRef2 = new Cfg_x850.VariableSelect();
            this.nTB_Alarm_2 = new Cfg_x850.NumericTextBox();
            this.nTB_Hyst_2 = new Cfg_x850.NumericTextBox();
            this.nTB_AlarmDelayM_2 = new Cfg_x850.NumericTextBox();
            this.nTB_AlarmDelayS_2 = new Cfg_x850.NumericTextBox();
            this.cButt_ON_2 = new Cfg_x850.CheckButton();
            this.cButt_DirInv_2 = new Cfg_x850.CheckButton();
            this.cButt_AssRel_2 = new Cfg_x850.CheckButton();
            this.cButt_NormSimm_2 = new Cfg_x850.CheckButton();
            this.cButt_AlarmEnable4 = new Cfg_x850.CheckButton();
            this.svlbl_AlarmOut4 = new Cfg_x850.VariableSelect();
            this.svlbl_AlarmAL4 = new Cfg_x850.VariableSelect();
            this.svlbl_AlarmRef4 = new Cfg_x850.VariableSelect();
            this.nTB_Alarm_4 = new Cfg_x850.NumericTextBox();
            this.nTB_Hyst_4 = new Cfg_x850.NumericTextBox();
            this.nTB_AlarmDelayM_4 = new Cfg_x850.NumericTextBox();
            this.nTB_AlarmDelayS_4 = new Cfg_x850.NumericTextBox();
            this.cButt_ON_4 = new Cfg_x850.CheckButton();
            this.cButt_DirInv_4 = new Cfg_x850.CheckButton();
            this.cButt_AssRel_4 = new Cfg_x850.CheckButton();
            this.cButt_NormSimm_4 = new Cfg_x850.CheckButton();
            this.cButt_AlarmEnable3 = new Cfg_x850.CheckButton();
            this.svlbl_AlarmOut3 = new Cfg_x850.VariableSelect();
            this.svlbl_AlarmAL3 = new Cfg_x850.VariableSelect();
            this.svlbl_AlarmRef3 = new Cfg_x850.VariableSelect();
            this.nTB_Alarm_3 = new Cfg_x850.NumericTextBox();
            this.nTB_Hyst_3 = new Cfg_x850.NumericTextBox();
            this.nTB_AlarmDelayM_3 = new Cfg_x850.NumericTextBox();
            this.nTB_AlarmDelayS_3 = new Cfg_x850.NumericTextBox();
            this.cButt_ON_3 = new Cfg_x850.CheckButton();
            this.cButt_DirInv_3 = new Cfg_x850.CheckButton();
            this.cButt_AssRel_3 = new Cfg_x850.CheckButton();
            this.cButt_NormSimm_3 = new Cfg_x850.CheckButton();
            this.svlbl_AlarmHBOut = new Cfg_x850.VariableSelect();
            this.nTB_TA1 = new Cfg_x850.NumericTextBox();
            this.svlbl_AlarmHBAl = new Cfg_x850.VariableSelect();
            this.nTB_Alarm01 = new Cfg_x850.NumericTextBox();
            this.nTB_Alarm03 = new Cfg_x850.NumericTextBox();
            this.nTB_Alarm04 = new Cfg_x850.NumericTextBox();
            this.nTB_TA2 = new Cfg_x850.NumericTextBox();
            this.nTB_Alarm02 = new Cfg_x850.NumericTextBox();
            this.pPBIMode1 = new Cfg_x850.PictureBoxIndexed();
            this.pPBIMode2 = new Cfg_x850.PictureBoxIndexed();
            this.svlbl_Out3 = new Cfg_x850.VariableSelect();
            this.svlbl_Out2 = new Cfg_x850.VariableSelect();
            this.svlbl_In1 = new Cfg_x850.VariableSelect();
            this.svlbl_In3 = new Cfg_x850.VariableSelect();
            this.svlbl_Out1 = new Cfg_x850.VariableSelect();
            this.svlbl_In4 = new Cfg_x850.VariableSelect();
            this.nTB_In2 = new Cfg_x850.NumericTextBox();
            this.nTB_In2_Ratio = new Cfg_x850.NumericTextBoxNeg();
            this.pBI_Valve = new Cfg_x850.PictureBoxIndexed();
            this.pBI_CascadeRatio = new Cfg_x850.PictureBoxIndexed();
            this.cButt_LoopEnable = new Cfg_x850.CheckButton();
            this.cButt_AllHb = new Cfg_x850.CheckButton();
            this.cButt_CoolBottom = new Cfg_x850.CheckButton();
            this.cButt_HeatBottom = new Cfg_x850.CheckButton();
            this.cButt_All4 = new Cfg_x850.CheckButton();
            this.cButt_All3 = new Cfg_x850.CheckButton();
            this.cButt_All2 = new Cfg_x850.CheckButton();
            this.cButt_All1 = new Cfg_x850.CheckButton();
            this.cButt_ST = new Cfg_x850.CheckButton();
            this.cButt_AM = new Cfg_x850.CheckButton();
            this.cButt_Cascata = new Cfg_x850.CheckButton();
            this.nTB_Trim = new Cfg_x850.NumericTextBox();
            this.cButt_Valvola1 = new Cfg_x850.CheckButton();
            this.cButt_Rapporto1 = new Cfg_x850.CheckButton();
            this.bsMultiLoop = new System.Windows.Forms.BindingSource(this.components);
            this.cButt_Valvola2 = new Cfg_x850.CheckButton();
            this.cButt_Rapporto2 = new Cfg_x850.CheckButton();
            this.cButt_Overview01 = new Cfg_x850.CheckButton();
            this.cButt_Overview02 = new Cfg_x850.CheckButton();
            this.cButt_Overview03 = new Cfg_x850.CheckButton();
            this.cButt_Overview04 = new Cfg_x850.CheckButton();
            this.cButt_Overview05 = new Cfg_x850.CheckButton();
            this.cButt_Overview06 = new Cfg_x850.CheckButton();
            this.cButt_Overview07 = new Cfg_x850.CheckButton();
            this.cButt_Overview08 = new Cfg_x850.CheckButton();
            this.cButt_Overview09 = new Cfg_x850.CheckButton();
            this.cButt_Overview10 = new Cfg_x850.CheckButton();
            this.cButt_Overview11 = new Cfg_x850.CheckButton();
            this.cButt_Overview16 = new Cfg_x850.CheckButton();
            this.cButt_Overview12 = new Cfg_x850.CheckButton();
            this.cButt_Overview15 = new Cfg_x850.CheckButton();
            this.cButt_Overview13 = new Cfg_x850.CheckButton();
            this.cButt_Overview14 = new Cfg_x850.CheckButton();
            this.toolStrip1.SuspendLayout();
            this.tabControl_Tabs.SuspendLayout();
            this.tabPageO1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageS1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panPage2.SuspendLayout();
            this.panPage4.SuspendLayout();
            this.panPage5.SuspendLayout();
            this.panelBaseLeft.SuspendLayout();
            this.panPage1.SuspendLayout();
            this.panPage3.SuspendLayout();
            this.tabPageS2.SuspendLayout();
            this.panelAlarmTop.SuspendLayout();
            this.panAlarm1.SuspendLayout();
            this.panAlarm2.SuspendLayout();
            this.panAlarm4.SuspendLayout();
            this.panAlarm3.SuspendLayout();
            this.panelAlarmBottom.SuspendLayout();
            this.panelHBAlarm.SuspendLayout();
            this.tabPageS3.SuspendLayout();
            this.panelVariables.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDown_Group)).BeginInit();
            this.panelTopPid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownLoop)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelBottomGeneric.SuspendLayout();
            this.tabPageO2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictBCascade2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBCascade1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDown_PID_Overview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBRapp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBRapp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBValv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBValv2)).BeginInit();
            this.panelOverviewGlobal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio05)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.htmlFrame.SuspendLayout();
            this.userObject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPBIMode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPBIMode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBI_Valve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBI_CascadeRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMultiLoop)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loop_toolStripButtonAbout});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // loop_toolStripButtonAbout
            // 
            this.loop_toolStripButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.loop_toolStripButtonAbout.Image = global::Cfg_x850.Properties.Resources.opeHlp;
            this.loop_toolStripButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.loop_toolStripButtonAbout.Name = "loop_toolStripButtonAbout";
            this.loop_toolStripButtonAbout.Size = new System.Drawing.Size(23, 22);
            this.loop_toolStripButtonAbout.Text = "toolStripButton2";
            this.loop_toolStripButtonAbout.Click += new System.EventHandler(this.loop_toolStripButtonAbout_Click);
            // 
            // tabControl_Tabs
            // 
            this.tabControl_Tabs.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl_Tabs.Controls.Add(this.tabPageO1);
            this.tabControl_Tabs.Controls.Add(this.tabPageO2);
            this.tabControl_Tabs.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Tabs.Multiline = true;
            this.tabControl_Tabs.Name = "tabControl_Tabs";
            this.tabControl_Tabs.SelectedIndex = 0;
            this.tabControl_Tabs.Size = new System.Drawing.Size(900, 590);
            this.tabControl_Tabs.TabIndex = 2;
            this.tabControl_Tabs.SelectedIndexChanged += new System.EventHandler(this.tabControl_Tabs_SelectedIndexChanged);
            // 
            // tabPageO1
            // 
            this.tabPageO1.Controls.Add(this.tabControl1);
            this.tabPageO1.Controls.Add(this.panelTop);
            this.tabPageO1.Controls.Add(this.panelBottom);
            this.tabPageO1.Location = new System.Drawing.Point(4, 27);
            this.tabPageO1.Name = "tabPageO1";
            this.tabPageO1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageO1.Size = new System.Drawing.Size(892, 559);
            this.tabPageO1.TabIndex = 0;
            this.tabPageO1.Text = "Single PID";
            this.tabPageO1.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabPageS1);
            this.tabControl1.Controls.Add(this.tabPageS2);
            this.tabControl1.Controls.Add(this.tabPageS3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 39);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(886, 481);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageS1
            // 
            this.tabPageS1.Controls.Add(this.panel1);
            this.tabPageS1.Controls.Add(this.panelBaseLeft);
            this.tabPageS1.Location = new System.Drawing.Point(4, 4);
            this.tabPageS1.Name = "tabPageS1";
            this.tabPageS1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageS1.Size = new System.Drawing.Size(878, 453);
            this.tabPageS1.TabIndex = 0;
            this.tabPageS1.Text = "Base";
            this.tabPageS1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.panPage2);
            this.panel1.Controls.Add(this.panPage4);
            this.panel1.Controls.Add(this.panPage5);
            this.panel1.Location = new System.Drawing.Point(444, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 345);
            this.panel1.TabIndex = 48;
            // 
            // panPage2
            // 
            this.panPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPage2.Controls.Add(this.lbl_BandaMortaUM);
            this.panPage2.Controls.Add(this.nTB_BandaMorta);
            this.panPage2.Controls.Add(this.lbl_BandaMorta);
            this.panPage2.Controls.Add(this.lbl_SoftStartUM);
            this.panPage2.Controls.Add(this.nTB_SoftStart);
            this.panPage2.Controls.Add(this.lbl_SoftStart);
            this.panPage2.Controls.Add(this.lbl_SpikeUM);
            this.panPage2.Controls.Add(this.nTB_Spike);
            this.panPage2.Controls.Add(this.lbl_Spike);
            this.panPage2.Location = new System.Drawing.Point(0, 0);
            this.panPage2.Name = "panPage2";
            this.panPage2.Size = new System.Drawing.Size(340, 60);
            this.panPage2.TabIndex = 43;
            // 
            // lbl_BandaMortaUM
            // 
            this.lbl_BandaMortaUM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop, "I101_PV_Address_UM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbl_BandaMortaUM.Location = new System.Drawing.Point(300, 30);
            this.lbl_BandaMortaUM.Name = "lbl_BandaMortaUM";
            this.lbl_BandaMortaUM.Size = new System.Drawing.Size(30, 21);
            this.lbl_BandaMortaUM.TabIndex = 53;
            this.lbl_BandaMortaUM.Text = "-";
            this.lbl_BandaMortaUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_BandaMorta
            // 
            this.lbl_BandaMorta.Location = new System.Drawing.Point(225, 5);
            this.lbl_BandaMorta.Name = "lbl_BandaMorta";
            this.lbl_BandaMorta.Size = new System.Drawing.Size(110, 23);
            this.lbl_BandaMorta.TabIndex = 47;
            this.lbl_BandaMorta.Text = "Banda morta";
            this.lbl_BandaMorta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SoftStartUM
            // 
            this.lbl_SoftStartUM.Location = new System.Drawing.Point(80, 30);
            this.lbl_SoftStartUM.Name = "lbl_SoftStartUM";
            this.lbl_SoftStartUM.Size = new System.Drawing.Size(30, 21);
            this.lbl_SoftStartUM.TabIndex = 46;
            this.lbl_SoftStartUM.Text = "m";
            this.lbl_SoftStartUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SoftStart
            // 
            this.lbl_SoftStart.Location = new System.Drawing.Point(5, 5);
            this.lbl_SoftStart.Name = "lbl_SoftStart";
            this.lbl_SoftStart.Size = new System.Drawing.Size(110, 23);
            this.lbl_SoftStart.TabIndex = 44;
            this.lbl_SoftStart.Text = "Soft start";
            this.lbl_SoftStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SpikeUM
            // 
            this.lbl_SpikeUM.Location = new System.Drawing.Point(190, 30);
            this.lbl_SpikeUM.Name = "lbl_SpikeUM";
            this.lbl_SpikeUM.Size = new System.Drawing.Size(30, 21);
            this.lbl_SpikeUM.TabIndex = 43;
            this.lbl_SpikeUM.Text = "s";
            this.lbl_SpikeUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Spike
            // 
            this.lbl_Spike.Location = new System.Drawing.Point(115, 5);
            this.lbl_Spike.Name = "lbl_Spike";
            this.lbl_Spike.Size = new System.Drawing.Size(110, 23);
            this.lbl_Spike.TabIndex = 41;
            this.lbl_Spike.Text = "Filtro antispike";
            this.lbl_Spike.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panPage4
            // 
            this.panPage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPage4.Controls.Add(this.lbl_GRAD_UM_UM);
            this.panPage4.Controls.Add(this.cButt_GradUM);
            this.panPage4.Controls.Add(this.lbl_GRAD_UM);
            this.panPage4.Controls.Add(this.lbl_GradOutUM);
            this.panPage4.Controls.Add(this.labelOUT);
            this.panPage4.Controls.Add(this.labelDEC);
            this.panPage4.Controls.Add(this.labelINC);
            this.panPage4.Controls.Add(this.nTB_GradOut);
            this.panPage4.Controls.Add(this.nTB_GradDec);
            this.panPage4.Controls.Add(this.nTB_GradInc);
            this.panPage4.Controls.Add(this.lbl_Grad);
            this.panPage4.Location = new System.Drawing.Point(0, 70);
            this.panPage4.Name = "panPage4";
            this.panPage4.Size = new System.Drawing.Size(340, 104);
            this.panPage4.TabIndex = 45;
            // 
            // lbl_GRAD_UM_UM
            // 
            this.lbl_GRAD_UM_UM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop, "I101_PV_Address_UM", true));
            this.lbl_GRAD_UM_UM.Location = new System.Drawing.Point(100, 65);
            this.lbl_GRAD_UM_UM.Name = "lbl_GRAD_UM_UM";
            this.lbl_GRAD_UM_UM.Size = new System.Drawing.Size(23, 29);
            this.lbl_GRAD_UM_UM.TabIndex = 52;
            this.lbl_GRAD_UM_UM.Text = "-";
            this.lbl_GRAD_UM_UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GRAD_UM
            // 
            this.lbl_GRAD_UM.Location = new System.Drawing.Point(6, 65);
            this.lbl_GRAD_UM.Name = "lbl_GRAD_UM";
            this.lbl_GRAD_UM.Size = new System.Drawing.Size(90, 29);
            this.lbl_GRAD_UM.TabIndex = 50;
            this.lbl_GRAD_UM.Text = "GRAD U.M.";
            this.lbl_GRAD_UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GradOutUM
            // 
            this.lbl_GradOutUM.Location = new System.Drawing.Point(260, 30);
            this.lbl_GradOutUM.Name = "lbl_GradOutUM";
            this.lbl_GradOutUM.Size = new System.Drawing.Size(60, 21);
            this.lbl_GradOutUM.TabIndex = 49;
            this.lbl_GradOutUM.Text = "var (%) s";
            this.lbl_GradOutUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOUT
            // 
            this.labelOUT.Location = new System.Drawing.Point(187, 5);
            this.labelOUT.Name = "labelOUT";
            this.labelOUT.Size = new System.Drawing.Size(64, 23);
            this.labelOUT.TabIndex = 48;
            this.labelOUT.Text = "OUT";
            this.labelOUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDEC
            // 
            this.labelDEC.Location = new System.Drawing.Point(122, 5);
            this.labelDEC.Name = "labelDEC";
            this.labelDEC.Size = new System.Drawing.Size(58, 23);
            this.labelDEC.TabIndex = 47;
            this.labelDEC.Text = "DEC";
            this.labelDEC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelINC
            // 
            this.labelINC.Location = new System.Drawing.Point(58, 5);
            this.labelINC.Name = "labelINC";
            this.labelINC.Size = new System.Drawing.Size(58, 23);
            this.labelINC.TabIndex = 46;
            this.labelINC.Text = "INC";
            this.labelINC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Grad
            // 
            this.lbl_Grad.Location = new System.Drawing.Point(5, 30);
            this.lbl_Grad.Name = "lbl_Grad";
            this.lbl_Grad.Size = new System.Drawing.Size(50, 21);
            this.lbl_Grad.TabIndex = 42;
            this.lbl_Grad.Text = "GRAD";
            this.lbl_Grad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panPage5
            // 
            this.panPage5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPage5.Controls.Add(this.lbl_Volo);
            this.panPage5.Controls.Add(this.nTB_Volo);
            this.panPage5.Controls.Add(this.lbl_TVolo);
            this.panPage5.Controls.Add(this.cButt_HeatCool);
            this.panPage5.Controls.Add(this.nTB_TOF);
            this.panPage5.Controls.Add(this.nTB_TON);
            this.panPage5.Controls.Add(this.nTB_THI);
            this.panPage5.Controls.Add(this.nTB_TLO);
            this.panPage5.Controls.Add(this.lbl_TOFUM);
            this.panPage5.Controls.Add(this.lbl_TONUM);
            this.panPage5.Controls.Add(this.lbl_THIUM);
            this.panPage5.Controls.Add(this.lbl_TLOUM);
            this.panPage5.Controls.Add(this.lbl_TOF);
            this.panPage5.Controls.Add(this.lbl_TON);
            this.panPage5.Controls.Add(this.lbl_THI);
            this.panPage5.Controls.Add(this.lbl_TLO);
            this.panPage5.Location = new System.Drawing.Point(0, 185);
            this.panPage5.Name = "panPage5";
            this.panPage5.Size = new System.Drawing.Size(340, 160);
            this.panPage5.TabIndex = 46;
            // 
            // lbl_Volo
            // 
            this.lbl_Volo.Location = new System.Drawing.Point(76, 35);
            this.lbl_Volo.Name = "lbl_Volo";
            this.lbl_Volo.Size = new System.Drawing.Size(23, 23);
            this.lbl_Volo.TabIndex = 62;
            this.lbl_Volo.Text = "s";
            this.lbl_Volo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TVolo
            // 
            this.lbl_TVolo.Location = new System.Drawing.Point(6, 6);
            this.lbl_TVolo.Name = "lbl_TVolo";
            this.lbl_TVolo.Size = new System.Drawing.Size(93, 23);
            this.lbl_TVolo.TabIndex = 60;
            this.lbl_TVolo.Text = "Tempo di volo";
            this.lbl_TVolo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TOFUM
            // 
            this.lbl_TOFUM.Location = new System.Drawing.Point(286, 92);
            this.lbl_TOFUM.Name = "lbl_TOFUM";
            this.lbl_TOFUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_TOFUM.TabIndex = 54;
            this.lbl_TOFUM.Text = "%";
            this.lbl_TOFUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TONUM
            // 
            this.lbl_TONUM.Location = new System.Drawing.Point(286, 63);
            this.lbl_TONUM.Name = "lbl_TONUM";
            this.lbl_TONUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_TONUM.TabIndex = 53;
            this.lbl_TONUM.Text = "%";
            this.lbl_TONUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_THIUM
            // 
            this.lbl_THIUM.Location = new System.Drawing.Point(286, 35);
            this.lbl_THIUM.Name = "lbl_THIUM";
            this.lbl_THIUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_THIUM.TabIndex = 52;
            this.lbl_THIUM.Text = "%";
            this.lbl_THIUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TLOUM
            // 
            this.lbl_TLOUM.Location = new System.Drawing.Point(286, 6);
            this.lbl_TLOUM.Name = "lbl_TLOUM";
            this.lbl_TLOUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_TLOUM.TabIndex = 51;
            this.lbl_TLOUM.Text = "%";
            this.lbl_TLOUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TOF
            // 
            this.lbl_TOF.Location = new System.Drawing.Point(163, 92);
            this.lbl_TOF.Name = "lbl_TOF";
            this.lbl_TOF.Size = new System.Drawing.Size(47, 23);
            this.lbl_TOF.TabIndex = 50;
            this.lbl_TOF.Text = "T_OFF";
            this.lbl_TOF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TON
            // 
            this.lbl_TON.Location = new System.Drawing.Point(163, 63);
            this.lbl_TON.Name = "lbl_TON";
            this.lbl_TON.Size = new System.Drawing.Size(47, 23);
            this.lbl_TON.TabIndex = 49;
            this.lbl_TON.Text = "T_ON";
            this.lbl_TON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_THI
            // 
            this.lbl_THI.Location = new System.Drawing.Point(163, 35);
            this.lbl_THI.Name = "lbl_THI";
            this.lbl_THI.Size = new System.Drawing.Size(47, 23);
            this.lbl_THI.TabIndex = 48;
            this.lbl_THI.Text = "T_HI";
            this.lbl_THI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TLO
            // 
            this.lbl_TLO.Location = new System.Drawing.Point(163, 6);
            this.lbl_TLO.Name = "lbl_TLO";
            this.lbl_TLO.Size = new System.Drawing.Size(47, 23);
            this.lbl_TLO.TabIndex = 47;
            this.lbl_TLO.Text = "T_LO";
            this.lbl_TLO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBaseLeft
            // 
            this.panelBaseLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelBaseLeft.Controls.Add(this.panPage1);
            this.panelBaseLeft.Controls.Add(this.panPage3);
            this.panelBaseLeft.Location = new System.Drawing.Point(94, 10);
            this.panelBaseLeft.Name = "panelBaseLeft";
            this.panelBaseLeft.Size = new System.Drawing.Size(340, 345);
            this.panelBaseLeft.TabIndex = 47;
            // 
            // panPage1
            // 
            this.panPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPage1.Controls.Add(this.cButt_OnOff);
            this.panPage1.Controls.Add(this.cButt_COOL);
            this.panPage1.Controls.Add(this.lbl_SP);
            this.panPage1.Controls.Add(this.cButt_HEAT);
            this.panPage1.Controls.Add(this.lbl_Ratio);
            this.panPage1.Controls.Add(this.nTB_SP);
            this.panPage1.Controls.Add(this.nTB_Ratio);
            this.panPage1.Controls.Add(this.lbl_PBUM);
            this.panPage1.Controls.Add(this.lbl_PBUMpercento);
            this.panPage1.Controls.Add(this.svlbl_PVName);
            this.panPage1.Controls.Add(this.lbl_PV);
            this.panPage1.Controls.Add(this.label_SP_Unit);
            this.panPage1.Controls.Add(this.cButt_PID);
            this.panPage1.Controls.Add(this.lbl_PB);
            this.panPage1.Controls.Add(this.lbl_Mode);
            this.panPage1.Controls.Add(this.lbl_Heat);
            this.panPage1.Controls.Add(this.nTB_Cool_DT);
            this.panPage1.Controls.Add(this.lbl_Cool);
            this.panPage1.Controls.Add(this.nTB_Cool_IT);
            this.panPage1.Controls.Add(this.nTB_Heat_CT);
            this.panPage1.Controls.Add(this.nTB_Cool_PB);
            this.panPage1.Controls.Add(this.lbl_CT);
            this.panPage1.Controls.Add(this.nTB_Cool_CT);
            this.panPage1.Controls.Add(this.lbl_IT);
            this.panPage1.Controls.Add(this.nTB_Heat_DT);
            this.panPage1.Controls.Add(this.lbl_DT);
            this.panPage1.Controls.Add(this.nTB_Heat_IT);
            this.panPage1.Controls.Add(this.nTB_Heat_PB);
            this.panPage1.Location = new System.Drawing.Point(0, 0);
            this.panPage1.Name = "panPage1";
            this.panPage1.Size = new System.Drawing.Size(340, 175);
            this.panPage1.TabIndex = 42;
            // 
            // lbl_SP
            // 
            this.lbl_SP.Location = new System.Drawing.Point(6, 6);
            this.lbl_SP.Name = "lbl_SP";
            this.lbl_SP.Size = new System.Drawing.Size(52, 23);
            this.lbl_SP.TabIndex = 41;
            this.lbl_SP.Text = "SP";
            this.lbl_SP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Ratio
            // 
            this.lbl_Ratio.Location = new System.Drawing.Point(6, 6);
            this.lbl_Ratio.Name = "lbl_Ratio";
            this.lbl_Ratio.Size = new System.Drawing.Size(47, 23);
            this.lbl_Ratio.TabIndex = 44;
            this.lbl_Ratio.Text = "RATIO";
            this.lbl_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PBUM
            // 
            this.lbl_PBUM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop, "I101_PV_Address_UM_PB", true));
            this.lbl_PBUM.Location = new System.Drawing.Point(157, 81);
            this.lbl_PBUM.Name = "lbl_PBUM";
            this.lbl_PBUM.Size = new System.Drawing.Size(35, 23);
            this.lbl_PBUM.TabIndex = 51;
            this.lbl_PBUM.Text = "-";
            this.lbl_PBUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PBUMpercento
            // 
            this.lbl_PBUMpercento.Location = new System.Drawing.Point(157, 81);
            this.lbl_PBUMpercento.Name = "lbl_PBUMpercento";
            this.lbl_PBUMpercento.Size = new System.Drawing.Size(35, 23);
            this.lbl_PBUMpercento.TabIndex = 53;
            this.lbl_PBUMpercento.Text = "%";
            this.lbl_PBUMpercento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PV
            // 
            this.lbl_PV.Location = new System.Drawing.Point(163, 6);
            this.lbl_PV.Name = "lbl_PV";
            this.lbl_PV.Size = new System.Drawing.Size(35, 23);
            this.lbl_PV.TabIndex = 46;
            this.lbl_PV.Text = "PV";
            this.lbl_PV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SP_Unit
            // 
            this.label_SP_Unit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop, "I101_PV_Address_UM", true));
            this.label_SP_Unit.Location = new System.Drawing.Point(128, 6);
            this.label_SP_Unit.Name = "label_SP_Unit";
            this.label_SP_Unit.Size = new System.Drawing.Size(23, 23);
            this.label_SP_Unit.TabIndex = 42;
            this.label_SP_Unit.Text = "-";
            this.label_SP_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PB
            // 
            this.lbl_PB.Location = new System.Drawing.Point(128, 81);
            this.lbl_PB.Name = "lbl_PB";
            this.lbl_PB.Size = new System.Drawing.Size(29, 23);
            this.lbl_PB.TabIndex = 6;
            this.lbl_PB.Text = "PB";
            this.lbl_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Mode
            // 
            this.lbl_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Mode.Location = new System.Drawing.Point(6, 45);
            this.lbl_Mode.Name = "lbl_Mode";
            this.lbl_Mode.Size = new System.Drawing.Size(47, 29);
            this.lbl_Mode.TabIndex = 23;
            this.lbl_Mode.Text = "Mode";
            this.lbl_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Heat
            // 
            this.lbl_Heat.Location = new System.Drawing.Point(6, 109);
            this.lbl_Heat.Name = "lbl_Heat";
            this.lbl_Heat.Size = new System.Drawing.Size(47, 23);
            this.lbl_Heat.TabIndex = 24;
            this.lbl_Heat.Text = "Heat";
            this.lbl_Heat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cool
            // 
            this.lbl_Cool.Location = new System.Drawing.Point(6, 138);
            this.lbl_Cool.Name = "lbl_Cool";
            this.lbl_Cool.Size = new System.Drawing.Size(47, 23);
            this.lbl_Cool.TabIndex = 25;
            this.lbl_Cool.Text = "Cool";
            this.lbl_Cool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CT
            // 
            this.lbl_CT.Location = new System.Drawing.Point(58, 81);
            this.lbl_CT.Name = "lbl_CT";
            this.lbl_CT.Size = new System.Drawing.Size(64, 23);
            this.lbl_CT.TabIndex = 27;
            this.lbl_CT.Text = "CT s";
            this.lbl_CT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_IT
            // 
            this.lbl_IT.Location = new System.Drawing.Point(198, 81);
            this.lbl_IT.Name = "lbl_IT";
            this.lbl_IT.Size = new System.Drawing.Size(64, 23);
            this.lbl_IT.TabIndex = 28;
            this.lbl_IT.Text = "IT m";
            this.lbl_IT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DT
            // 
            this.lbl_DT.Location = new System.Drawing.Point(268, 81);
            this.lbl_DT.Name = "lbl_DT";
            this.lbl_DT.Size = new System.Drawing.Size(64, 23);
            this.lbl_DT.TabIndex = 29;
            this.lbl_DT.Text = "DT m";
            this.lbl_DT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panPage3
            // 
            this.panPage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPage3.Controls.Add(this.lbl_LOLUM);
            this.panPage3.Controls.Add(this.lbl_HILUM);
            this.panPage3.Controls.Add(this.lbl_LOSUM);
            this.panPage3.Controls.Add(this.lbl_HISUM);
            this.panPage3.Controls.Add(this.cButt_Comma);
            this.panPage3.Controls.Add(this.lbl_CPLUM);
            this.panPage3.Controls.Add(this.lbl_CPHUM);
            this.panPage3.Controls.Add(this.lbl_HPLUM);
            this.panPage3.Controls.Add(this.lbl_HPHUM);
            this.panPage3.Controls.Add(this.lbl_CPL);
            this.panPage3.Controls.Add(this.lbl_CPH);
            this.panPage3.Controls.Add(this.lbl_HPL);
            this.panPage3.Controls.Add(this.lbl_HPH);
            this.panPage3.Controls.Add(this.lbl_LOL);
            this.panPage3.Controls.Add(this.lbl_HIL);
            this.panPage3.Controls.Add(this.lbl_LOS);
            this.panPage3.Controls.Add(this.lbl_HIS);
            this.panPage3.Controls.Add(this.nTB_CPL);
            this.panPage3.Controls.Add(this.nTB_CPH);
            this.panPage3.Controls.Add(this.nTB_HPL);
            this.panPage3.Controls.Add(this.nTB_HPH);
            this.panPage3.Controls.Add(this.nTB_LOL);
            this.panPage3.Controls.Add(this.nTB_HIL);
            this.panPage3.Controls.Add(this.nTB_LOS);
            this.panPage3.Controls.Add(this.nTB_HIS);
            this.panPage3.Location = new System.Drawing.Point(0, 185);
            this.panPage3.Name = "panPage3";
            this.panPage3.Size = new System.Drawing.Size(340, 160);
            this.panPage3.TabIndex = 44;
            // 
            // lbl_LOLUM
            // 
            this.lbl_LOLUM.Location = new System.Drawing.Point(128, 127);
            this.lbl_LOLUM.Name = "lbl_LOLUM";
            this.lbl_LOLUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_LOLUM.TabIndex = 51;
            this.lbl_LOLUM.Text = "-";
            this.lbl_LOLUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HILUM
            // 
            this.lbl_HILUM.Location = new System.Drawing.Point(128, 98);
            this.lbl_HILUM.Name = "lbl_HILUM";
            this.lbl_HILUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_HILUM.TabIndex = 50;
            this.lbl_HILUM.Text = "-";
            this.lbl_HILUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_LOSUM
            // 
            this.lbl_LOSUM.Location = new System.Drawing.Point(128, 69);
            this.lbl_LOSUM.Name = "lbl_LOSUM";
            this.lbl_LOSUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_LOSUM.TabIndex = 49;
            this.lbl_LOSUM.Text = "-";
            this.lbl_LOSUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HISUM
            // 
            this.lbl_HISUM.Location = new System.Drawing.Point(128, 40);
            this.lbl_HISUM.Name = "lbl_HISUM";
            this.lbl_HISUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_HISUM.TabIndex = 48;
            this.lbl_HISUM.Text = "-";
            this.lbl_HISUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CPLUM
            // 
            this.lbl_CPLUM.Location = new System.Drawing.Point(286, 127);
            this.lbl_CPLUM.Name = "lbl_CPLUM";
            this.lbl_CPLUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_CPLUM.TabIndex = 46;
            this.lbl_CPLUM.Text = "%";
            this.lbl_CPLUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CPHUM
            // 
            this.lbl_CPHUM.Location = new System.Drawing.Point(286, 98);
            this.lbl_CPHUM.Name = "lbl_CPHUM";
            this.lbl_CPHUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_CPHUM.TabIndex = 45;
            this.lbl_CPHUM.Text = "%";
            this.lbl_CPHUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HPLUM
            // 
            this.lbl_HPLUM.Location = new System.Drawing.Point(286, 69);
            this.lbl_HPLUM.Name = "lbl_HPLUM";
            this.lbl_HPLUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_HPLUM.TabIndex = 44;
            this.lbl_HPLUM.Text = "%";
            this.lbl_HPLUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HPHUM
            // 
            this.lbl_HPHUM.Location = new System.Drawing.Point(286, 40);
            this.lbl_HPHUM.Name = "lbl_HPHUM";
            this.lbl_HPHUM.Size = new System.Drawing.Size(23, 23);
            this.lbl_HPHUM.TabIndex = 43;
            this.lbl_HPHUM.Text = "%";
            this.lbl_HPHUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CPL
            // 
            this.lbl_CPL.Location = new System.Drawing.Point(163, 127);
            this.lbl_CPL.Name = "lbl_CPL";
            this.lbl_CPL.Size = new System.Drawing.Size(47, 23);
            this.lbl_CPL.TabIndex = 42;
            this.lbl_CPL.Text = "CPL";
            this.lbl_CPL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CPH
            // 
            this.lbl_CPH.Location = new System.Drawing.Point(163, 98);
            this.lbl_CPH.Name = "lbl_CPH";
            this.lbl_CPH.Size = new System.Drawing.Size(47, 23);
            this.lbl_CPH.TabIndex = 41;
            this.lbl_CPH.Text = "CPH";
            this.lbl_CPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HPL
            // 
            this.lbl_HPL.Location = new System.Drawing.Point(163, 69);
            this.lbl_HPL.Name = "lbl_HPL";
            this.lbl_HPL.Size = new System.Drawing.Size(47, 23);
            this.lbl_HPL.TabIndex = 40;
            this.lbl_HPL.Text = "HPL";
            this.lbl_HPL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HPH
            // 
            this.lbl_HPH.Location = new System.Drawing.Point(163, 40);
            this.lbl_HPH.Name = "lbl_HPH";
            this.lbl_HPH.Size = new System.Drawing.Size(47, 23);
            this.lbl_HPH.TabIndex = 39;
            this.lbl_HPH.Text = "HPH";
            this.lbl_HPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_LOL
            // 
            this.lbl_LOL.Location = new System.Drawing.Point(6, 127);
            this.lbl_LOL.Name = "lbl_LOL";
            this.lbl_LOL.Size = new System.Drawing.Size(47, 23);
            this.lbl_LOL.TabIndex = 38;
            this.lbl_LOL.Text = "LOL";
            this.lbl_LOL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HIL
            // 
            this.lbl_HIL.Location = new System.Drawing.Point(6, 98);
            this.lbl_HIL.Name = "lbl_HIL";
            this.lbl_HIL.Size = new System.Drawing.Size(47, 23);
            this.lbl_HIL.TabIndex = 37;
            this.lbl_HIL.Text = "HIL";
            this.lbl_HIL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_LOS
            // 
            this.lbl_LOS.Location = new System.Drawing.Point(6, 69);
            this.lbl_LOS.Name = "lbl_LOS";
            this.lbl_LOS.Size = new System.Drawing.Size(47, 23);
            this.lbl_LOS.TabIndex = 36;
            this.lbl_LOS.Text = "LOS";
            this.lbl_LOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HIS
            // 
            this.lbl_HIS.Location = new System.Drawing.Point(6, 40);
            this.lbl_HIS.Name = "lbl_HIS";
            this.lbl_HIS.Size = new System.Drawing.Size(47, 23);
            this.lbl_HIS.TabIndex = 35;
            this.lbl_HIS.Text = "HIS";
            this.lbl_HIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageS2
            // 
            this.tabPageS2.Controls.Add(this.panelAlarmTop);
            this.tabPageS2.Controls.Add(this.panelAlarmBottom);
            this.tabPageS2.Location = new System.Drawing.Point(4, 4);
            this.tabPageS2.Name = "tabPageS2";
            this.tabPageS2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageS2.Size = new System.Drawing.Size(878, 453);
            this.tabPageS2.TabIndex = 1;
            this.tabPageS2.Text = "Alarms";
            this.tabPageS2.UseVisualStyleBackColor = true;
            // 
            // panelAlarmTop
            // 
            this.panelAlarmTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAlarmTop.Controls.Add(this.panAlarm1);
            this.panelAlarmTop.Controls.Add(this.panAlarm2);
            this.panelAlarmTop.Controls.Add(this.panAlarm4);
            this.panelAlarmTop.Controls.Add(this.panAlarm3);
            this.panelAlarmTop.Location = new System.Drawing.Point(0, 0);
            this.panelAlarmTop.Name = "panelAlarmTop";
            this.panelAlarmTop.Size = new System.Drawing.Size(880, 275);
            this.panelAlarmTop.TabIndex = 105;
            // 
            // panAlarm1
            // 
            this.panAlarm1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panAlarm1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAlarm1.Controls.Add(this.cButt_AlarmEnable1);
            this.panAlarm1.Controls.Add(this.lbl_AlarmHyst_1UM);
            this.panAlarm1.Controls.Add(this.svlbl_AlarmOut1);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
