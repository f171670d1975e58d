#pragma warning disable 1591

namespace Cfg_x850
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing;
    using Printing;
    using Configuration;
    using ToolsCS;
    using GraphPrint;
	using Utility;
	
	public partial class LoopUserControl : System.Windows.Forms.UserControl, Cfg_x850.ILoopUserControl, IObjectSafety
	{
		private void InitializeComponentPart2()
		{
			this.panAlarm1.Controls.Add(this.svlbl_AlarmAL1);
			this.panAlarm1.Controls.Add(this.svlbl_AlarmRef1);
			this.panAlarm1.Controls.Add(this.lbl_Alarm1UM);
			this.panAlarm1.Controls.Add(this.lbl_Alarm_1);
			this.panAlarm1.Controls.Add(this.lbl_AlarmRef_1);
			this.panAlarm1.Controls.Add(this.lbl_AlarmHyst_1);
			this.panAlarm1.Controls.Add(this.lbl_AlarmDelay_1);
			this.panAlarm1.Controls.Add(this.lbl_AlarmAL_1);
			this.panAlarm1.Controls.Add(this.lbl_AlarmOut_1);
			this.panAlarm1.Controls.Add(this.nTB_Alarm_1);
			this.panAlarm1.Controls.Add(this.nTB_Hyst_1);
			this.panAlarm1.Controls.Add(this.nTB_AlarmDelayM_1);
			this.panAlarm1.Controls.Add(this.lbl_AlarmDelayM_1);
			this.panAlarm1.Controls.Add(this.nTB_AlarmDelayS_1);
			this.panAlarm1.Controls.Add(this.lbl_AlarmDelayS_1);
			this.panAlarm1.Controls.Add(this.cButt_ON_1);
			this.panAlarm1.Controls.Add(this.cButt_DirInv_1);
			this.panAlarm1.Controls.Add(this.cButt_AssRel_1);
			this.panAlarm1.Controls.Add(this.cButt_NormSimm_1);
			this.panAlarm1.Location = new System.Drawing.Point(1, 0);
			this.panAlarm1.Name = "panAlarm1";
			this.panAlarm1.Size = new System.Drawing.Size(215, 275);
			this.panAlarm1.TabIndex = 73;
			// 
			// lbl_AlarmHyst_1UM
			// 
			this.lbl_AlarmHyst_1UM.DataBindings.Add("Text", this.bsLoop, "I179_ALARM_REF_UM_0", true);
			this.lbl_AlarmHyst_1UM.Location = new System.Drawing.Point(127, 63);
			this.lbl_AlarmHyst_1UM.Name = "lbl_AlarmHyst_1UM";
			this.lbl_AlarmHyst_1UM.Size = new System.Drawing.Size(35, 23);
			this.lbl_AlarmHyst_1UM.TabIndex = 56;
			this.lbl_AlarmHyst_1UM.Text = "-";
			this.lbl_AlarmHyst_1UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm1UM
			// 
			this.lbl_Alarm1UM.DataBindings.Add("Text", this.bsLoop, "I179_ALARM_REF_UM_0", true);
			this.lbl_Alarm1UM.Location = new System.Drawing.Point(122, 6);
			this.lbl_Alarm1UM.Name = "lbl_Alarm1UM";
			this.lbl_Alarm1UM.Size = new System.Drawing.Size(35, 23);
			this.lbl_Alarm1UM.TabIndex = 52;
			this.lbl_Alarm1UM.Text = "-";
			this.lbl_Alarm1UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm_1
			// 
			this.lbl_Alarm_1.Location = new System.Drawing.Point(2, 6);
			this.lbl_Alarm_1.Name = "lbl_Alarm_1";
			this.lbl_Alarm_1.Size = new System.Drawing.Size(52, 23);
			this.lbl_Alarm_1.TabIndex = 37;
			this.lbl_Alarm_1.Text = "Alarm";
			this.lbl_Alarm_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmRef_1
			// 
			this.lbl_AlarmRef_1.Location = new System.Drawing.Point(2, 35);
			this.lbl_AlarmRef_1.Name = "lbl_AlarmRef_1";
			this.lbl_AlarmRef_1.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmRef_1.TabIndex = 38;
			this.lbl_AlarmRef_1.Text = "Ref";
			this.lbl_AlarmRef_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmHyst_1
			// 
			this.lbl_AlarmHyst_1.Location = new System.Drawing.Point(2, 63);
			this.lbl_AlarmHyst_1.Name = "lbl_AlarmHyst_1";
			this.lbl_AlarmHyst_1.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmHyst_1.TabIndex = 39;
			this.lbl_AlarmHyst_1.Text = "Hyst";
			this.lbl_AlarmHyst_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelay_1
			// 
			this.lbl_AlarmDelay_1.Location = new System.Drawing.Point(2, 92);
			this.lbl_AlarmDelay_1.Name = "lbl_AlarmDelay_1";
			this.lbl_AlarmDelay_1.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmDelay_1.TabIndex = 40;
			this.lbl_AlarmDelay_1.Text = "Ritardo";
			this.lbl_AlarmDelay_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmAL_1
			// 
			this.lbl_AlarmAL_1.Location = new System.Drawing.Point(2, 121);
			this.lbl_AlarmAL_1.Name = "lbl_AlarmAL_1";
			this.lbl_AlarmAL_1.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmAL_1.TabIndex = 41;
			this.lbl_AlarmAL_1.Text = "Al";
			this.lbl_AlarmAL_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmOut_1
			// 
			this.lbl_AlarmOut_1.Location = new System.Drawing.Point(2, 150);
			this.lbl_AlarmOut_1.Name = "lbl_AlarmOut_1";
			this.lbl_AlarmOut_1.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmOut_1.TabIndex = 42;
			this.lbl_AlarmOut_1.Text = "Out";
			this.lbl_AlarmOut_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelayM_1
			// 
			this.lbl_AlarmDelayM_1.Location = new System.Drawing.Point(92, 92);
			this.lbl_AlarmDelayM_1.Name = "lbl_AlarmDelayM_1";
			this.lbl_AlarmDelayM_1.Size = new System.Drawing.Size(23, 23);
			this.lbl_AlarmDelayM_1.TabIndex = 45;
			this.lbl_AlarmDelayM_1.Text = "m";
			this.lbl_AlarmDelayM_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelayS_1
			// 
			this.lbl_AlarmDelayS_1.Location = new System.Drawing.Point(151, 92);
			this.lbl_AlarmDelayS_1.Name = "lbl_AlarmDelayS_1";
			this.lbl_AlarmDelayS_1.Size = new System.Drawing.Size(23, 23);
			this.lbl_AlarmDelayS_1.TabIndex = 47;
			this.lbl_AlarmDelayS_1.Text = "s";
			this.lbl_AlarmDelayS_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panAlarm2
			// 
			this.panAlarm2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom));
			this.panAlarm2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panAlarm2.Controls.Add(this.cButt_AlarmEnable2);
			this.panAlarm2.Controls.Add(this.lbl_AlarmHyst_2UM);
			this.panAlarm2.Controls.Add(this.svlbl_AlarmOut2);
			this.panAlarm2.Controls.Add(this.svlbl_AlarmAL2);
			this.panAlarm2.Controls.Add(this.svlbl_AlarmRef2);
			this.panAlarm2.Controls.Add(this.lbl_Alarm2UM);
			this.panAlarm2.Controls.Add(this.lbl_Alarm_2);
			this.panAlarm2.Controls.Add(this.lbl_AlarmRef_2);
			this.panAlarm2.Controls.Add(this.lbl_AlarmHyst_2);
			this.panAlarm2.Controls.Add(this.lbl_AlarmDelay_2);
			this.panAlarm2.Controls.Add(this.lbl_AlarmAL_2);
			this.panAlarm2.Controls.Add(this.lbl_AlarmOut_2);
			this.panAlarm2.Controls.Add(this.nTB_Alarm_2);
			this.panAlarm2.Controls.Add(this.nTB_Hyst_2);
			this.panAlarm2.Controls.Add(this.nTB_AlarmDelayM_2);
			this.panAlarm2.Controls.Add(this.lbl_AlarmDelayM_2);
			this.panAlarm2.Controls.Add(this.nTB_AlarmDelayS_2);
			this.panAlarm2.Controls.Add(this.lbl_AlarmDelayS_2);
			this.panAlarm2.Controls.Add(this.cButt_ON_2);
			this.panAlarm2.Controls.Add(this.cButt_DirInv_2);
			this.panAlarm2.Controls.Add(this.cButt_AssRel_2);
			this.panAlarm2.Controls.Add(this.cButt_NormSimm_2);
			this.panAlarm2.Location = new System.Drawing.Point(222, 0);
			this.panAlarm2.Name = "panAlarm2";
			this.panAlarm2.Size = new System.Drawing.Size(215, 275);
			this.panAlarm2.TabIndex = 74;
			// 
			// lbl_AlarmHyst_2UM
			// 
			this.lbl_AlarmHyst_2UM.DataBindings.Add("Text", this.bsLoop, "I179_ALARM_REF_UM_1", true);
			this.lbl_AlarmHyst_2UM.Location = new System.Drawing.Point(127, 63);
			this.lbl_AlarmHyst_2UM.Name = "lbl_AlarmHyst_2UM";
			this.lbl_AlarmHyst_2UM.Size = new System.Drawing.Size(35, 23);
			this.lbl_AlarmHyst_2UM.TabIndex = 58;
			this.lbl_AlarmHyst_2UM.Text = "-";
			this.lbl_AlarmHyst_2UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm2UM
			// 
			this.lbl_Alarm2UM.DataBindings.Add("Text", this.bsLoop, "I179_ALARM_REF_UM_1", true);
			this.lbl_Alarm2UM.Location = new System.Drawing.Point(122, 6);
			this.lbl_Alarm2UM.Name = "lbl_Alarm2UM";
			this.lbl_Alarm2UM.Size = new System.Drawing.Size(35, 23);
			this.lbl_Alarm2UM.TabIndex = 53;
			this.lbl_Alarm2UM.Text = "-";
			this.lbl_Alarm2UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm_2
			// 
			this.lbl_Alarm_2.Location = new System.Drawing.Point(2, 6);
			this.lbl_Alarm_2.Name = "lbl_Alarm_2";
			this.lbl_Alarm_2.Size = new System.Drawing.Size(52, 23);
			this.lbl_Alarm_2.TabIndex = 37;
			this.lbl_Alarm_2.Text = "Alarm";
			this.lbl_Alarm_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmRef_2
			// 
			this.lbl_AlarmRef_2.Location = new System.Drawing.Point(2, 35);
			this.lbl_AlarmRef_2.Name = "lbl_AlarmRef_2";
			this.lbl_AlarmRef_2.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmRef_2.TabIndex = 38;
			this.lbl_AlarmRef_2.Text = "Ref";
			this.lbl_AlarmRef_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmHyst_2
			// 
			this.lbl_AlarmHyst_2.Location = new System.Drawing.Point(2, 63);
			this.lbl_AlarmHyst_2.Name = "lbl_AlarmHyst_2";
			this.lbl_AlarmHyst_2.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmHyst_2.TabIndex = 39;
			this.lbl_AlarmHyst_2.Text = "Hyst";
			this.lbl_AlarmHyst_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelay_2
			// 
			this.lbl_AlarmDelay_2.Location = new System.Drawing.Point(2, 92);
			this.lbl_AlarmDelay_2.Name = "lbl_AlarmDelay_2";
			this.lbl_AlarmDelay_2.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmDelay_2.TabIndex = 40;
			this.lbl_AlarmDelay_2.Text = "Delay";
			this.lbl_AlarmDelay_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmAL_2
			// 
			this.lbl_AlarmAL_2.Location = new System.Drawing.Point(2, 121);
			this.lbl_AlarmAL_2.Name = "lbl_AlarmAL_2";
			this.lbl_AlarmAL_2.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmAL_2.TabIndex = 41;
			this.lbl_AlarmAL_2.Text = "Al";
			this.lbl_AlarmAL_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmOut_2
			// 
			this.lbl_AlarmOut_2.Location = new System.Drawing.Point(2, 150);
			this.lbl_AlarmOut_2.Name = "lbl_AlarmOut_2";
			this.lbl_AlarmOut_2.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmOut_2.TabIndex = 42;
			this.lbl_AlarmOut_2.Text = "Out";
			this.lbl_AlarmOut_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelayM_2
			// 
			this.lbl_AlarmDelayM_2.Location = new System.Drawing.Point(92, 92);
			this.lbl_AlarmDelayM_2.Name = "lbl_AlarmDelayM_2";
			this.lbl_AlarmDelayM_2.Size = new System.Drawing.Size(23, 23);
			this.lbl_AlarmDelayM_2.TabIndex = 45;
			this.lbl_AlarmDelayM_2.Text = "m";
			this.lbl_AlarmDelayM_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelayS_2
			// 
			this.lbl_AlarmDelayS_2.Location = new System.Drawing.Point(151, 92);
			this.lbl_AlarmDelayS_2.Name = "lbl_AlarmDelayS_2";
			this.lbl_AlarmDelayS_2.Size = new System.Drawing.Size(23, 23);
			this.lbl_AlarmDelayS_2.TabIndex = 47;
			this.lbl_AlarmDelayS_2.Text = "s";
			this.lbl_AlarmDelayS_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panAlarm4
			// 
			this.panAlarm4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom));
			this.panAlarm4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panAlarm4.Controls.Add(this.cButt_AlarmEnable4);
			this.panAlarm4.Controls.Add(this.lbl_AlarmHyst_4UM);
			this.panAlarm4.Controls.Add(this.svlbl_AlarmOut4);
			this.panAlarm4.Controls.Add(this.svlbl_AlarmAL4);
			this.panAlarm4.Controls.Add(this.svlbl_AlarmRef4);
			this.panAlarm4.Controls.Add(this.lbl_Alarm4UM);
			this.panAlarm4.Controls.Add(this.lbl_Alarm_4);
			this.panAlarm4.Controls.Add(this.lbl_AlarmRef_4);
			this.panAlarm4.Controls.Add(this.lbl_AlarmHyst_4);
			this.panAlarm4.Controls.Add(this.lbl_AlarmDelay_4);
			this.panAlarm4.Controls.Add(this.lbl_AlarmAL_4);
			this.panAlarm4.Controls.Add(this.lbl_AlarmOut_4);
			this.panAlarm4.Controls.Add(this.nTB_Alarm_4);
			this.panAlarm4.Controls.Add(this.nTB_Hyst_4);
			this.panAlarm4.Controls.Add(this.nTB_AlarmDelayM_4);
			this.panAlarm4.Controls.Add(this.lbl_AlarmDelayM_4);
			this.panAlarm4.Controls.Add(this.nTB_AlarmDelayS_4);
			this.panAlarm4.Controls.Add(this.lbl_AlarmDelayS_4);
			this.panAlarm4.Controls.Add(this.cButt_ON_4);
			this.panAlarm4.Controls.Add(this.cButt_DirInv_4);
			this.panAlarm4.Controls.Add(this.cButt_AssRel_4);
			this.panAlarm4.Controls.Add(this.cButt_NormSimm_4);
			this.panAlarm4.Location = new System.Drawing.Point(664, 0);
			this.panAlarm4.Name = "panAlarm4";
			this.panAlarm4.Size = new System.Drawing.Size(215, 275);
			this.panAlarm4.TabIndex = 76;
			// 
			// lbl_AlarmHyst_4UM
			// 
			this.lbl_AlarmHyst_4UM.DataBindings.Add("Text", this.bsLoop, "I179_ALARM_REF_UM_3", true);
			this.lbl_AlarmHyst_4UM.Location = new System.Drawing.Point(127, 63);
			this.lbl_AlarmHyst_4UM.Name = "lbl_AlarmHyst_4UM";
			this.lbl_AlarmHyst_4UM.Size = new System.Drawing.Size(35, 23);
			this.lbl_AlarmHyst_4UM.TabIndex = 58;
			this.lbl_AlarmHyst_4UM.Text = "-";
			this.lbl_AlarmHyst_4UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm4UM
			// 
			this.lbl_Alarm4UM.DataBindings.Add("Text", this.bsLoop, "I179_ALARM_REF_UM_3", true);
			this.lbl_Alarm4UM.Location = new System.Drawing.Point(122, 6);
			this.lbl_Alarm4UM.Name = "lbl_Alarm4UM";
			this.lbl_Alarm4UM.Size = new System.Drawing.Size(35, 23);
			this.lbl_Alarm4UM.TabIndex = 53;
			this.lbl_Alarm4UM.Text = "-";
			this.lbl_Alarm4UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm_4
			// 
			this.lbl_Alarm_4.Location = new System.Drawing.Point(2, 6);
			this.lbl_Alarm_4.Name = "lbl_Alarm_4";
			this.lbl_Alarm_4.Size = new System.Drawing.Size(52, 23);
			this.lbl_Alarm_4.TabIndex = 37;
			this.lbl_Alarm_4.Text = "Alarm";
			this.lbl_Alarm_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmRef_4
			// 
			this.lbl_AlarmRef_4.Location = new System.Drawing.Point(2, 35);
			this.lbl_AlarmRef_4.Name = "lbl_AlarmRef_4";
			this.lbl_AlarmRef_4.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmRef_4.TabIndex = 38;
			this.lbl_AlarmRef_4.Text = "Ref";
			this.lbl_AlarmRef_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmHyst_4
			// 
			this.lbl_AlarmHyst_4.Location = new System.Drawing.Point(2, 63);
			this.lbl_AlarmHyst_4.Name = "lbl_AlarmHyst_4";
			this.lbl_AlarmHyst_4.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmHyst_4.TabIndex = 39;
			this.lbl_AlarmHyst_4.Text = "Hyst";
			this.lbl_AlarmHyst_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelay_4
			// 
			this.lbl_AlarmDelay_4.Location = new System.Drawing.Point(2, 92);
			this.lbl_AlarmDelay_4.Name = "lbl_AlarmDelay_4";
			this.lbl_AlarmDelay_4.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmDelay_4.TabIndex = 40;
			this.lbl_AlarmDelay_4.Text = "Delay";
			this.lbl_AlarmDelay_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmAL_4
			// 
			this.lbl_AlarmAL_4.Location = new System.Drawing.Point(2, 121);
			this.lbl_AlarmAL_4.Name = "lbl_AlarmAL_4";
			this.lbl_AlarmAL_4.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmAL_4.TabIndex = 41;
			this.lbl_AlarmAL_4.Text = "Al";
			this.lbl_AlarmAL_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmOut_4
			// 
			this.lbl_AlarmOut_4.Location = new System.Drawing.Point(2, 150);
			this.lbl_AlarmOut_4.Name = "lbl_AlarmOut_4";
			this.lbl_AlarmOut_4.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmOut_4.TabIndex = 42;
			this.lbl_AlarmOut_4.Text = "Out";
			this.lbl_AlarmOut_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelayM_4
			// 
			this.lbl_AlarmDelayM_4.Location = new System.Drawing.Point(92, 92);
			this.lbl_AlarmDelayM_4.Name = "lbl_AlarmDelayM_4";
			this.lbl_AlarmDelayM_4.Size = new System.Drawing.Size(23, 23);
			this.lbl_AlarmDelayM_4.TabIndex = 45;
			this.lbl_AlarmDelayM_4.Text = "m";
			this.lbl_AlarmDelayM_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelayS_4
			// 
			this.lbl_AlarmDelayS_4.Location = new System.Drawing.Point(151, 92);
			this.lbl_AlarmDelayS_4.Name = "lbl_AlarmDelayS_4";
			this.lbl_AlarmDelayS_4.Size = new System.Drawing.Size(23, 23);
			this.lbl_AlarmDelayS_4.TabIndex = 47;
			this.lbl_AlarmDelayS_4.Text = "s";
			this.lbl_AlarmDelayS_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panAlarm3
			// 
			this.panAlarm3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom));
			this.panAlarm3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panAlarm3.Controls.Add(this.cButt_AlarmEnable3);
			this.panAlarm3.Controls.Add(this.lbl_AlarmHyst_3UM);
			this.panAlarm3.Controls.Add(this.svlbl_AlarmOut3);
			this.panAlarm3.Controls.Add(this.svlbl_AlarmAL3);
			this.panAlarm3.Controls.Add(this.svlbl_AlarmRef3);
			this.panAlarm3.Controls.Add(this.lbl_Alarm3UM);
			this.panAlarm3.Controls.Add(this.lbl_Alarm_3);
			this.panAlarm3.Controls.Add(this.lbl_AlarmRef_3);
			this.panAlarm3.Controls.Add(this.lbl_AlarmHyst_3);
			this.panAlarm3.Controls.Add(this.lbl_AlarmDelay_3);
			this.panAlarm3.Controls.Add(this.lbl_AlarmAL_3);
			this.panAlarm3.Controls.Add(this.lbl_AlarmOut_3);
			this.panAlarm3.Controls.Add(this.nTB_Alarm_3);
			this.panAlarm3.Controls.Add(this.nTB_Hyst_3);
			this.panAlarm3.Controls.Add(this.nTB_AlarmDelayM_3);
			this.panAlarm3.Controls.Add(this.lbl_AlarmDelayM_3);
			this.panAlarm3.Controls.Add(this.nTB_AlarmDelayS_3);
			this.panAlarm3.Controls.Add(this.lbl_AlarmDelayS_3);
			this.panAlarm3.Controls.Add(this.cButt_ON_3);
			this.panAlarm3.Controls.Add(this.cButt_DirInv_3);
			this.panAlarm3.Controls.Add(this.cButt_AssRel_3);
			this.panAlarm3.Controls.Add(this.cButt_NormSimm_3);
			this.panAlarm3.Location = new System.Drawing.Point(443, 0);
			this.panAlarm3.Name = "panAlarm3";
			this.panAlarm3.Size = new System.Drawing.Size(215, 275);
			this.panAlarm3.TabIndex = 75;
			// 
			// lbl_AlarmHyst_3UM
			// 
			this.lbl_AlarmHyst_3UM.DataBindings.Add("Text", this.bsLoop, "I179_ALARM_REF_UM_2", true);
			this.lbl_AlarmHyst_3UM.Location = new System.Drawing.Point(127, 63);
			this.lbl_AlarmHyst_3UM.Name = "lbl_AlarmHyst_3UM";
			this.lbl_AlarmHyst_3UM.Size = new System.Drawing.Size(35, 23);
			this.lbl_AlarmHyst_3UM.TabIndex = 58;
			this.lbl_AlarmHyst_3UM.Text = "-";
			this.lbl_AlarmHyst_3UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm3UM
			// 
			this.lbl_Alarm3UM.DataBindings.Add("Text", this.bsLoop, "I179_ALARM_REF_UM_2", true);
			this.lbl_Alarm3UM.Location = new System.Drawing.Point(122, 6);
			this.lbl_Alarm3UM.Name = "lbl_Alarm3UM";
			this.lbl_Alarm3UM.Size = new System.Drawing.Size(35, 23);
			this.lbl_Alarm3UM.TabIndex = 53;
			this.lbl_Alarm3UM.Text = "-";
			this.lbl_Alarm3UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm_3
			// 
			this.lbl_Alarm_3.Location = new System.Drawing.Point(2, 6);
			this.lbl_Alarm_3.Name = "lbl_Alarm_3";
			this.lbl_Alarm_3.Size = new System.Drawing.Size(52, 23);
			this.lbl_Alarm_3.TabIndex = 37;
			this.lbl_Alarm_3.Text = "Alarm";
			this.lbl_Alarm_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmRef_3
			// 
			this.lbl_AlarmRef_3.Location = new System.Drawing.Point(2, 35);
			this.lbl_AlarmRef_3.Name = "lbl_AlarmRef_3";
			this.lbl_AlarmRef_3.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmRef_3.TabIndex = 38;
			this.lbl_AlarmRef_3.Text = "Ref";
			this.lbl_AlarmRef_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmHyst_3
			// 
			this.lbl_AlarmHyst_3.Location = new System.Drawing.Point(2, 63);
			this.lbl_AlarmHyst_3.Name = "lbl_AlarmHyst_3";
			this.lbl_AlarmHyst_3.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmHyst_3.TabIndex = 39;
			this.lbl_AlarmHyst_3.Text = "Hyst";
			this.lbl_AlarmHyst_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelay_3
			// 
			this.lbl_AlarmDelay_3.Location = new System.Drawing.Point(2, 92);
			this.lbl_AlarmDelay_3.Name = "lbl_AlarmDelay_3";
			this.lbl_AlarmDelay_3.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmDelay_3.TabIndex = 40;
			this.lbl_AlarmDelay_3.Text = "Delay";
			this.lbl_AlarmDelay_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmAL_3
			// 
			this.lbl_AlarmAL_3.Location = new System.Drawing.Point(2, 121);
			this.lbl_AlarmAL_3.Name = "lbl_AlarmAL_3";
			this.lbl_AlarmAL_3.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmAL_3.TabIndex = 41;
			this.lbl_AlarmAL_3.Text = "Al";
			this.lbl_AlarmAL_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmOut_3
			// 
			this.lbl_AlarmOut_3.Location = new System.Drawing.Point(2, 150);
			this.lbl_AlarmOut_3.Name = "lbl_AlarmOut_3";
			this.lbl_AlarmOut_3.Size = new System.Drawing.Size(52, 23);
			this.lbl_AlarmOut_3.TabIndex = 42;
			this.lbl_AlarmOut_3.Text = "Out";
			this.lbl_AlarmOut_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelayM_3
			// 
			this.lbl_AlarmDelayM_3.Location = new System.Drawing.Point(92, 92);
			this.lbl_AlarmDelayM_3.Name = "lbl_AlarmDelayM_3";
			this.lbl_AlarmDelayM_3.Size = new System.Drawing.Size(23, 23);
			this.lbl_AlarmDelayM_3.TabIndex = 45;
			this.lbl_AlarmDelayM_3.Text = "m";
			this.lbl_AlarmDelayM_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmDelayS_3
			// 
			this.lbl_AlarmDelayS_3.Location = new System.Drawing.Point(151, 92);
			this.lbl_AlarmDelayS_3.Name = "lbl_AlarmDelayS_3";
			this.lbl_AlarmDelayS_3.Size = new System.Drawing.Size(23, 23);
			this.lbl_AlarmDelayS_3.TabIndex = 47;
			this.lbl_AlarmDelayS_3.Text = "s";
			this.lbl_AlarmDelayS_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelAlarmBottom
			// 
			this.panelAlarmBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelAlarmBottom.Controls.Add(this.panelHBAlarm);
			this.panelAlarmBottom.Location = new System.Drawing.Point(0, 280);
			this.panelAlarmBottom.Name = "panelAlarmBottom";
			this.panelAlarmBottom.Size = new System.Drawing.Size(880, 140);
			this.panelAlarmBottom.TabIndex = 104;
			// 
			// panelHBAlarm
			// 
			this.panelHBAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.panelHBAlarm.Controls.Add(this.lbl_HBAlarm);
			this.panelHBAlarm.Controls.Add(this.svlbl_AlarmHBOut);
			this.panelHBAlarm.Controls.Add(this.nTB_TA1);
			this.panelHBAlarm.Controls.Add(this.lbl_AlarmVarOut);
			this.panelHBAlarm.Controls.Add(this.svlbl_AlarmHBAl);
			this.panelHBAlarm.Controls.Add(this.nTB_Alarm01);
			this.panelHBAlarm.Controls.Add(this.nTB_Alarm03);
			this.panelHBAlarm.Controls.Add(this.lbl_AlarmVarAL);
			this.panelHBAlarm.Controls.Add(this.lbl_TA1);
			this.panelHBAlarm.Controls.Add(this.lbl_Alarm04UM);
			this.panelHBAlarm.Controls.Add(this.lbl_Alarm01);
			this.panelHBAlarm.Controls.Add(this.lbl_Alarm04);
			this.panelHBAlarm.Controls.Add(this.lbl_Alarm03UM);
			this.panelHBAlarm.Controls.Add(this.lbl_Alarm02UM);
			this.panelHBAlarm.Controls.Add(this.lbl_Alarm01UM);
			this.panelHBAlarm.Controls.Add(this.lbl_Alarm02);
			this.panelHBAlarm.Controls.Add(this.lbl_Alarm03);
			this.panelHBAlarm.Controls.Add(this.lbl_TA2);
			this.panelHBAlarm.Controls.Add(this.nTB_Alarm04);
			this.panelHBAlarm.Controls.Add(this.nTB_TA2);
			this.panelHBAlarm.Controls.Add(this.nTB_Alarm02);
			this.panelHBAlarm.Location = new System.Drawing.Point(140, 0);
			this.panelHBAlarm.Name = "panelHBAlarm";
			this.panelHBAlarm.Size = new System.Drawing.Size(600, 140);
			this.panelHBAlarm.TabIndex = 121;
			// 
			// lbl_HBAlarm
			// 
			this.lbl_HBAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_HBAlarm.Location = new System.Drawing.Point(2, 2);
			this.lbl_HBAlarm.Name = "lbl_HBAlarm";
			this.lbl_HBAlarm.Size = new System.Drawing.Size(90, 23);
			this.lbl_HBAlarm.TabIndex = 100;
			this.lbl_HBAlarm.Text = "HB Alarm";
			this.lbl_HBAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_AlarmVarOut
			// 
			this.lbl_AlarmVarOut.Location = new System.Drawing.Point(135, 90);
			this.lbl_AlarmVarOut.Name = "lbl_AlarmVarOut";
			this.lbl_AlarmVarOut.Size = new System.Drawing.Size(50, 23);
			this.lbl_AlarmVarOut.TabIndex = 118;
			this.lbl_AlarmVarOut.Text = "Out";
			this.lbl_AlarmVarOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_AlarmVarAL
			// 
			this.lbl_AlarmVarAL.Location = new System.Drawing.Point(135, 65);
			this.lbl_AlarmVarAL.Name = "lbl_AlarmVarAL";
			this.lbl_AlarmVarAL.Size = new System.Drawing.Size(50, 23);
			this.lbl_AlarmVarAL.TabIndex = 117;
			this.lbl_AlarmVarAL.Text = "AL";
			this.lbl_AlarmVarAL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_TA1
			// 
			this.lbl_TA1.Location = new System.Drawing.Point(110, 5);
			this.lbl_TA1.Name = "lbl_TA1";
			this.lbl_TA1.Size = new System.Drawing.Size(50, 21);
			this.lbl_TA1.TabIndex = 101;
			this.lbl_TA1.Text = "TA 1";
			this.lbl_TA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm04UM
			// 
			this.lbl_Alarm04UM.Location = new System.Drawing.Point(570, 30);
			this.lbl_Alarm04UM.Name = "lbl_Alarm04UM";
			this.lbl_Alarm04UM.Size = new System.Drawing.Size(25, 21);
			this.lbl_Alarm04UM.TabIndex = 116;
			this.lbl_Alarm04UM.Text = "A";
			this.lbl_Alarm04UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm01
			// 
			this.lbl_Alarm01.Location = new System.Drawing.Point(260, 5);
			this.lbl_Alarm01.Name = "lbl_Alarm01";
			this.lbl_Alarm01.Size = new System.Drawing.Size(50, 21);
			this.lbl_Alarm01.TabIndex = 105;
			this.lbl_Alarm01.Text = "low on";
			this.lbl_Alarm01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm04
			// 
			this.lbl_Alarm04.Location = new System.Drawing.Point(440, 30);
			this.lbl_Alarm04.Name = "lbl_Alarm04";
			this.lbl_Alarm04.Size = new System.Drawing.Size(50, 21);
			this.lbl_Alarm04.TabIndex = 112;
			this.lbl_Alarm04.Text = "hi off";
			this.lbl_Alarm04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm03UM
			// 
			this.lbl_Alarm03UM.Location = new System.Drawing.Point(570, 5);
			this.lbl_Alarm03UM.Name = "lbl_Alarm03UM";
			this.lbl_Alarm03UM.Size = new System.Drawing.Size(25, 21);
			this.lbl_Alarm03UM.TabIndex = 115;
			this.lbl_Alarm03UM.Text = "s";
			this.lbl_Alarm03UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm02UM
			// 
			this.lbl_Alarm02UM.Location = new System.Drawing.Point(390, 30);
			this.lbl_Alarm02UM.Name = "lbl_Alarm02UM";
			this.lbl_Alarm02UM.Size = new System.Drawing.Size(25, 21);
			this.lbl_Alarm02UM.TabIndex = 110;
			this.lbl_Alarm02UM.Text = "A";
			this.lbl_Alarm02UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm01UM
			// 
			this.lbl_Alarm01UM.Location = new System.Drawing.Point(390, 5);
			this.lbl_Alarm01UM.Name = "lbl_Alarm01UM";
			this.lbl_Alarm01UM.Size = new System.Drawing.Size(25, 21);
			this.lbl_Alarm01UM.TabIndex = 109;
			this.lbl_Alarm01UM.Text = "A";
			this.lbl_Alarm01UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm02
			// 
			this.lbl_Alarm02.Location = new System.Drawing.Point(260, 30);
			this.lbl_Alarm02.Name = "lbl_Alarm02";
			this.lbl_Alarm02.Size = new System.Drawing.Size(50, 21);
			this.lbl_Alarm02.TabIndex = 106;
			this.lbl_Alarm02.Text = "hig on";
			this.lbl_Alarm02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alarm03
			// 
			this.lbl_Alarm03.Location = new System.Drawing.Point(440, 5);
			this.lbl_Alarm03.Name = "lbl_Alarm03";
			this.lbl_Alarm03.Size = new System.Drawing.Size(50, 21);
			this.lbl_Alarm03.TabIndex = 111;
			this.lbl_Alarm03.Text = "time";
			this.lbl_Alarm03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_TA2
			// 
			this.lbl_TA2.Location = new System.Drawing.Point(110, 30);
			this.lbl_TA2.Name = "lbl_TA2";
			this.lbl_TA2.Size = new System.Drawing.Size(50, 21);
			this.lbl_TA2.TabIndex = 102;
			this.lbl_TA2.Text = "TA 2";
			this.lbl_TA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPageS3
			// 
			this.tabPageS3.Controls.Add(this.panelVariables);
			this.tabPageS3.Location = new System.Drawing.Point(4, 4);
			this.tabPageS3.Name = "tabPageS3";
			this.tabPageS3.Size = new System.Drawing.Size(878, 453);
			this.tabPageS3.TabIndex = 2;
			this.tabPageS3.Text = "Variables";
			this.tabPageS3.UseVisualStyleBackColor = true;
			// 
			// panelVariables
			// 
			this.panelVariables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.panelVariables.Controls.Add(this.pPBIMode1);
			this.panelVariables.Controls.Add(this.lbl_Out3);
			this.panelVariables.Controls.Add(this.pPBIMode2);
			this.panelVariables.Controls.Add(this.lbl_Out2);
			this.panelVariables.Controls.Add(this.lbl_InUM1);
			this.panelVariables.Controls.Add(this.svlbl_Out3);
			this.panelVariables.Controls.Add(this.lbl_Out1);
			this.panelVariables.Controls.Add(this.svlbl_Out2);
			this.panelVariables.Controls.Add(this.svlbl_In1);
			this.panelVariables.Controls.Add(this.lbl_OutUM1);
			this.panelVariables.Controls.Add(this.svlbl_In3);
			this.panelVariables.Controls.Add(this.lbl_InUM4);
			this.panelVariables.Controls.Add(this.svlbl_Out1);
			this.panelVariables.Controls.Add(this.svlbl_In4);
			this.panelVariables.Controls.Add(this.lbl_InUM3);
			this.panelVariables.Controls.Add(this.nTB_In2);
			this.panelVariables.Controls.Add(this.nTB_In2_Ratio);
			this.panelVariables.Controls.Add(this.lbl_InUM2);
			this.panelVariables.Location = new System.Drawing.Point(144, 10);
			this.panelVariables.Name = "panelVariables";
			this.panelVariables.Size = new System.Drawing.Size(610, 350);
			this.panelVariables.TabIndex = 82;
			// 
			// lbl_Out3
			// 
			this.lbl_Out3.DataBindings.Add("Text", this.bsLoop, "TextOut3", true);
			this.lbl_Out3.Location = new System.Drawing.Point(550, 280);
			this.lbl_Out3.Name = "lbl_Out3";
			this.lbl_Out3.Size = new System.Drawing.Size(60, 23);
			this.lbl_Out3.TabIndex = 81;
			this.lbl_Out3.Text = "COOL";
			this.lbl_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Out2
			// 
			this.lbl_Out2.DataBindings.Add("Text", this.bsLoop, "TextOut2", true);
			this.lbl_Out2.Location = new System.Drawing.Point(550, 250);
			this.lbl_Out2.Name = "lbl_Out2";
			this.lbl_Out2.Size = new System.Drawing.Size(60, 23);
			this.lbl_Out2.TabIndex = 80;
			this.lbl_Out2.Text = "HEAT";
			this.lbl_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_InUM1
			// 
			this.lbl_InUM1.DataBindings.Add("Text", this.bsLoop, "I101_PV_Address_UM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			this.lbl_InUM1.Location = new System.Drawing.Point(0, 5);
			this.lbl_InUM1.Name = "lbl_InUM1";
			this.lbl_InUM1.Size = new System.Drawing.Size(70, 23);
			this.lbl_InUM1.TabIndex = 70;
			this.lbl_InUM1.Text = "%";
			this.lbl_InUM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_Out1
			// 
			this.lbl_Out1.Location = new System.Drawing.Point(550, 220);
			this.lbl_Out1.Name = "lbl_Out1";
			this.lbl_Out1.Size = new System.Drawing.Size(60, 23);
			this.lbl_Out1.TabIndex = 79;
			this.lbl_Out1.Text = "OUTP";
			this.lbl_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_OutUM1
			// 
			this.lbl_OutUM1.Location = new System.Drawing.Point(350, 220);
			this.lbl_OutUM1.Name = "lbl_OutUM1";
			this.lbl_OutUM1.Size = new System.Drawing.Size(50, 23);
			this.lbl_OutUM1.TabIndex = 78;
			this.lbl_OutUM1.Text = "%";
			this.lbl_OutUM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_InUM4
			// 
			this.lbl_InUM4.Location = new System.Drawing.Point(0, 160);
			this.lbl_InUM4.Name = "lbl_InUM4";
			this.lbl_InUM4.Size = new System.Drawing.Size(70, 23);
			this.lbl_InUM4.TabIndex = 73;
			this.lbl_InUM4.Text = "Feedback";
			this.lbl_InUM4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_InUM3
			// 
			this.lbl_InUM3.Location = new System.Drawing.Point(0, 35);
			this.lbl_InUM3.Name = "lbl_InUM3";
			this.lbl_InUM3.Size = new System.Drawing.Size(70, 23);
			this.lbl_InUM3.TabIndex = 72;
			this.lbl_InUM3.Text = "%";
			this.lbl_InUM3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_InUM2
			// 
			this.lbl_InUM2.DataBindings.Add("Text", this.bsLoop, "I101_PV_Address_UM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			this.lbl_InUM2.Location = new System.Drawing.Point(0, 35);
			this.lbl_InUM2.Name = "lbl_InUM2";
			this.lbl_InUM2.Size = new System.Drawing.Size(70, 23);
			this.lbl_InUM2.TabIndex = 71;
			this.lbl_InUM2.Text = "%";
			this.lbl_InUM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelTop
			// 
			this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTop.Controls.Add(this.panelTopGroup);
			this.panelTop.Controls.Add(this.pBI_Valve);
			this.panelTop.Controls.Add(this.pBI_CascadeRatio);
			this.panelTop.Controls.Add(this.panelTopPid);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(3, 3);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(886, 36);
			this.panelTop.TabIndex = 1;
			// 
			// panelTopGroup
			// 
			this.panelTopGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom));
			this.panelTopGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTopGroup.Controls.Add(this.lbl_Group);
			this.panelTopGroup.Controls.Add(this.nUpDown_Group);
			this.panelTopGroup.Location = new System.Drawing.Point(448, -1);
			this.panelTopGroup.Name = "panelTopGroup";
			this.panelTopGroup.Size = new System.Drawing.Size(250, 36);
			this.panelTopGroup.TabIndex = 58;
			// 
			// lbl_Group
			// 
			this.lbl_Group.Location = new System.Drawing.Point(3, 5);
			this.lbl_Group.Name = "lbl_Group";
			this.lbl_Group.Size = new System.Drawing.Size(47, 23);
			this.lbl_Group.TabIndex = 49;
			this.lbl_Group.Text = "Group";
			this.lbl_Group.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nUpDown_Group
			// 
			this.nUpDown_Group.DataBindings.Add("Value", this.bsLoop, "Group1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			this.nUpDown_Group.Location = new System.Drawing.Point(55, 5);
			this.nUpDown_Group.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nUpDown_Group.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nUpDown_Group.Name = "nUpDown_Group";
			this.nUpDown_Group.Size = new System.Drawing.Size(58, 21);
			this.nUpDown_Group.TabIndex = 50;
			this.nUpDown_Group.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// panelTopPid
			// 
			this.panelTopPid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom));
			this.panelTopPid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTopPid.Controls.Add(this.cButt_LoopEnable);
			this.panelTopPid.Controls.Add(this.lbl_Loop);
			this.panelTopPid.Controls.Add(this.numUpDownLoop);
			this.panelTopPid.Location = new System.Drawing.Point(188, -1);
			this.panelTopPid.Name = "panelTopPid";
			this.panelTopPid.Size = new System.Drawing.Size(250, 36);
			this.panelTopPid.TabIndex = 52;
			// 
			// lbl_Loop
			// 
			this.lbl_Loop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl_Loop.Location = new System.Drawing.Point(130, 5);
			this.lbl_Loop.Name = "lbl_Loop";
			this.lbl_Loop.Size = new System.Drawing.Size(47, 23);
			this.lbl_Loop.TabIndex = 53;
			this.lbl_Loop.Text = "PID";
			this.lbl_Loop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numUpDownLoop
			// 
			this.numUpDownLoop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.numUpDownLoop.DataBindings.Add("Value", this.bsLoop, "ID1", true);
			this.numUpDownLoop.Location = new System.Drawing.Point(183, 5);
			this.numUpDownLoop.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numUpDownLoop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numUpDownLoop.Name = "numUpDownLoop";
			this.numUpDownLoop.Size = new System.Drawing.Size(52, 21);
			this.numUpDownLoop.TabIndex = 52;
			this.numUpDownLoop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numUpDownLoop.ValueChanged += new System.EventHandler(this.numUpDownLoop_ValueChanged);
			// 
			// panelBottom
			// 
			this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelBottom.Controls.Add(this.panelBottomGeneric);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(3, 520);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(886, 36);
			this.panelBottom.TabIndex = 51;
			// 
			// panelBottomGeneric
			// 
			this.panelBottomGeneric.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom));
			this.panelBottomGeneric.Controls.Add(this.cButt_AllHb);
			this.panelBottomGeneric.Controls.Add(this.cButt_CoolBottom);
			this.panelBottomGeneric.Controls.Add(this.cButt_HeatBottom);
			this.panelBottomGeneric.Controls.Add(this.lbl_PVValue);
			this.panelBottomGeneric.Controls.Add(this.lbl_SPValue);
			this.panelBottomGeneric.Controls.Add(this.lbl_PV_Bottom);
			this.panelBottomGeneric.Controls.Add(this.lbl_SP_Bottom);
			this.panelBottomGeneric.Controls.Add(this.cButt_All4);
			this.panelBottomGeneric.Controls.Add(this.cButt_All3);
			this.panelBottomGeneric.Controls.Add(this.cButt_All2);
			this.panelBottomGeneric.Controls.Add(this.cButt_All1);
			this.panelBottomGeneric.Controls.Add(this.cButt_ST);
			this.panelBottomGeneric.Controls.Add(this.cButt_AM);
			this.panelBottomGeneric.Controls.Add(this.lbl_PowerUM);
			this.panelBottomGeneric.Controls.Add(this.lbl_PowerValue);
			this.panelBottomGeneric.Controls.Add(this.lbl_Power);
			this.panelBottomGeneric.Location = new System.Drawing.Point(175, -1);
			this.panelBottomGeneric.Name = "panelBottomGeneric";
			this.panelBottomGeneric.Size = new System.Drawing.Size(540, 36);
			this.panelBottomGeneric.TabIndex = 0;
			// 
			// lbl_PVValue
			// 
			this.lbl_PVValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl_PVValue.Location = new System.Drawing.Point(40, 17);
			this.lbl_PVValue.Name = "lbl_PVValue";
			this.lbl_PVValue.Size = new System.Drawing.Size(60, 18);
			this.lbl_PVValue.TabIndex = 74;
			this.lbl_PVValue.Text = "0.0";
			this.lbl_PVValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_SPValue
			// 
			this.lbl_SPValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl_SPValue.Location = new System.Drawing.Point(40, -1);
			this.lbl_SPValue.Name = "lbl_SPValue";
			this.lbl_SPValue.Size = new System.Drawing.Size(60, 18);
			this.lbl_SPValue.TabIndex = 73;
			this.lbl_SPValue.Text = "0.0";
			this.lbl_SPValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_PV_Bottom
			// 
			this.lbl_PV_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl_PV_Bottom.Location = new System.Drawing.Point(10, 17);
			this.lbl_PV_Bottom.Name = "lbl_PV_Bottom";
			this.lbl_PV_Bottom.Size = new System.Drawing.Size(30, 18);
			this.lbl_PV_Bottom.TabIndex = 72;
			this.lbl_PV_Bottom.Text = "PV";
			this.lbl_PV_Bottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_SP_Bottom
			// 
			this.lbl_SP_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl_SP_Bottom.Location = new System.Drawing.Point(10, -1);
			this.lbl_SP_Bottom.Name = "lbl_SP_Bottom";
			this.lbl_SP_Bottom.Size = new System.Drawing.Size(30, 18);
			this.lbl_SP_Bottom.TabIndex = 71;
			this.lbl_SP_Bottom.Text = "SP";
			this.lbl_SP_Bottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_PowerUM
			// 
			this.lbl_PowerUM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl_PowerUM.Location = new System.Drawing.Point(240, 5);
			this.lbl_PowerUM.Name = "lbl_PowerUM";
			this.lbl_PowerUM.Size = new System.Drawing.Size(30, 23);
			this.lbl_PowerUM.TabIndex = 56;
			this.lbl_PowerUM.Text = "%";
			this.lbl_PowerUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_PowerValue
			// 
			this.lbl_PowerValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl_PowerValue.Location = new System.Drawing.Point(190, 5);
			this.lbl_PowerValue.Name = "lbl_PowerValue";
			this.lbl_PowerValue.Size = new System.Drawing.Size(50, 23);
			this.lbl_PowerValue.TabIndex = 55;
			this.lbl_PowerValue.Text = "0.0";
			this.lbl_PowerValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_Power
			// 
			this.lbl_Power.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbl_Power.Location = new System.Drawing.Point(140, 5);
			this.lbl_Power.Name = "lbl_Power";
			this.lbl_Power.Size = new System.Drawing.Size(50, 23);
			this.lbl_Power.TabIndex = 54;
			this.lbl_Power.Text = "Power";
			this.lbl_Power.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPageO2
			// 
			this.tabPageO2.Controls.Add(this.panel2);
			this.tabPageO2.Controls.Add(this.panelOverviewGlobal);
			this.tabPageO2.Location = new System.Drawing.Point(4, 25);
			this.tabPageO2.Name = "tabPageO2";
			this.tabPageO2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageO2.Size = new System.Drawing.Size(792, 561);
			this.tabPageO2.TabIndex = 1;
			this.tabPageO2.Text = "OverView";
			this.tabPageO2.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.pictBCascade2);
			this.panel2.Controls.Add(this.pictBCascade1);
			this.panel2.Controls.Add(this.cButt_Cascata);
			this.panel2.Controls.Add(this.nTB_Trim);
			this.panel2.Controls.Add(this.lbl_Trim_line2);
			this.panel2.Controls.Add(this.cButt_Valvola1);
			this.panel2.Controls.Add(this.lbl_Trim_line1);
			this.panel2.Controls.Add(this.cButt_Rapporto1);
			this.panel2.Controls.Add(this.lbl_PID2_Overview);
			this.panel2.Controls.Add(this.cButt_Valvola2);
			this.panel2.Controls.Add(this.nUpDown_PID_Overview);
			this.panel2.Controls.Add(this.cButt_Rapporto2);
			this.panel2.Controls.Add(this.lbl_PID2);
			this.panel2.Controls.Add(this.pictBRapp1);
			this.panel2.Controls.Add(this.lbl_PID1);
			this.panel2.Controls.Add(this.pictBRapp2);
			this.panel2.Controls.Add(this.lbl_Trim);
			this.panel2.Controls.Add(this.pictBValv1);
			this.panel2.Controls.Add(this.pictBValv2);
			this.panel2.Location = new System.Drawing.Point(96, 5);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(580, 220);
			this.panel2.TabIndex = 209;
			// 
			// pictBCascade2
			// 
			this.pictBCascade2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictBCascade2.Image = global::Cfg_x850.Properties.Resources.sts_pid_cascade2;
			this.pictBCascade2.Location = new System.Drawing.Point(176, 159);
			this.pictBCascade2.Name = "pictBCascade2";
			this.pictBCascade2.Size = new System.Drawing.Size(30, 30);
			this.pictBCascade2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictBCascade2.TabIndex = 153;
			this.pictBCascade2.TabStop = false;
			// 
			// pictBCascade1
			// 
			this.pictBCascade1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictBCascade1.Image = global::Cfg_x850.Properties.Resources.sts_pid_cascade1;
			this.pictBCascade1.Location = new System.Drawing.Point(176, 79);
			this.pictBCascade1.Name = "pictBCascade1";
			this.pictBCascade1.Size = new System.Drawing.Size(30, 30);
			this.pictBCascade1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictBCascade1.TabIndex = 152;
			this.pictBCascade1.TabStop = false;
			// 
			// lbl_Trim_line2
			// 
			this.lbl_Trim_line2.BackColor = System.Drawing.Color.Red;
			this.lbl_Trim_line2.Location = new System.Drawing.Point(55, 173);
			this.lbl_Trim_line2.Name = "lbl_Trim_line2";
			this.lbl_Trim_line2.Size = new System.Drawing.Size(23, 5);
			this.lbl_Trim_line2.TabIndex = 151;
			// 
			// lbl_Trim_line1
			// 
			this.lbl_Trim_line1.BackColor = System.Drawing.Color.Red;
			this.lbl_Trim_line1.Location = new System.Drawing.Point(55, 108);
			this.lbl_Trim_line1.Name = "lbl_Trim_line1";
			this.lbl_Trim_line1.Size = new System.Drawing.Size(5, 69);
			this.lbl_Trim_line1.TabIndex = 150;
			// 
			// lbl_PID2_Overview
			// 
			this.lbl_PID2_Overview.DataBindings.Add("Text", this.bsMultiLoop, "Index2", true);
			this.lbl_PID2_Overview.Location = new System.Drawing.Point(130, 165);
			this.lbl_PID2_Overview.Name = "lbl_PID2_Overview";
			this.lbl_PID2_Overview.Size = new System.Drawing.Size(40, 21);
			this.lbl_PID2_Overview.TabIndex = 141;
			this.lbl_PID2_Overview.Text = "2";
			this.lbl_PID2_Overview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// nUpDown_PID_Overview
			// 
			this.nUpDown_PID_Overview.DataBindings.Add("Value", this.bsMultiLoop, "Index1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			this.nUpDown_PID_Overview.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nUpDown_PID_Overview.Location = new System.Drawing.Point(120, 85);
			this.nUpDown_PID_Overview.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.nUpDown_PID_Overview.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nUpDown_PID_Overview.Name = "nUpDown_PID_Overview";
			this.nUpDown_PID_Overview.Size = new System.Drawing.Size(50, 21);
			this.nUpDown_PID_Overview.TabIndex = 140;
			this.nUpDown_PID_Overview.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nUpDown_PID_Overview.ValueChanged += new System.EventHandler(this.nUpDown_PID_Overview_ValueChanged);
			// 
			// lbl_PID2
			// 
			this.lbl_PID2.Location = new System.Drawing.Point(80, 165);
			this.lbl_PID2.Name = "lbl_PID2";
			this.lbl_PID2.Size = new System.Drawing.Size(45, 21);
			this.lbl_PID2.TabIndex = 139;
			this.lbl_PID2.Text = "PID";
			this.lbl_PID2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictBRapp1
			// 
			this.pictBRapp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictBRapp1.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
			this.pictBRapp1.Location = new System.Drawing.Point(459, 45);
			this.pictBRapp1.Name = "pictBRapp1";
			this.pictBRapp1.Size = new System.Drawing.Size(30, 30);
			this.pictBRapp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictBRapp1.TabIndex = 146;
			this.pictBRapp1.TabStop = false;
			// 
			// lbl_PID1
			// 
			this.lbl_PID1.Location = new System.Drawing.Point(45, 85);
			this.lbl_PID1.Name = "lbl_PID1";
			this.lbl_PID1.Size = new System.Drawing.Size(47, 21);
			this.lbl_PID1.TabIndex = 138;
			this.lbl_PID1.Text = "PID";
			this.lbl_PID1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictBRapp2
			// 
			this.pictBRapp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictBRapp2.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
			this.pictBRapp2.Location = new System.Drawing.Point(459, 125);
			this.pictBRapp2.Name = "pictBRapp2";
			this.pictBRapp2.Size = new System.Drawing.Size(30, 30);
			this.pictBRapp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictBRapp2.TabIndex = 147;
			this.pictBRapp2.TabStop = false;
			// 
			// lbl_Trim
			// 
			this.lbl_Trim.Location = new System.Drawing.Point(30, 55);
			this.lbl_Trim.Name = "lbl_Trim";
			this.lbl_Trim.Size = new System.Drawing.Size(75, 21);
			this.lbl_Trim.TabIndex = 136;
			this.lbl_Trim.Text = "Trim range";
			this.lbl_Trim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictBValv1
			// 
			this.pictBValv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictBValv1.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
			this.pictBValv1.Location = new System.Drawing.Point(289, 45);
			this.pictBValv1.Name = "pictBValv1";
			this.pictBValv1.Size = new System.Drawing.Size(30, 30);
			this.pictBValv1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictBValv1.TabIndex = 148;
			this.pictBValv1.TabStop = false;
			// 
			// pictBValv2
			// 
			this.pictBValv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictBValv2.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
			this.pictBValv2.Location = new System.Drawing.Point(289, 125);
			this.pictBValv2.Name = "pictBValv2";
			this.pictBValv2.Size = new System.Drawing.Size(30, 30);
			this.pictBValv2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictBValv2.TabIndex = 149;
			this.pictBValv2.TabStop = false;
			// 
			// panelOverviewGlobal
			// 
			this.panelOverviewGlobal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.panelOverviewGlobal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelOverviewGlobal.Controls.Add(this.pB_Ratio01);
			this.panelOverviewGlobal.Controls.Add(this.pB_Ratio16);
			this.panelOverviewGlobal.Controls.Add(this.cButt_Overview01);
			this.panelOverviewGlobal.Controls.Add(this.pB_Valve16);
			this.panelOverviewGlobal.Controls.Add(this.cButt_Overview02);
			this.panelOverviewGlobal.Controls.Add(this.pB_Casc15);
			this.panelOverviewGlobal.Controls.Add(this.cButt_Overview03);
			this.panelOverviewGlobal.Controls.Add(this.pB_Ratio15);
			this.panelOverviewGlobal.Controls.Add(this.cButt_Overview04);
			this.panelOverviewGlobal.Controls.Add(this.pB_Valve15);
			this.panelOverviewGlobal.Controls.Add(this.cButt_Overview05);
			this.panelOverviewGlobal.Controls.Add(this.pB_Ratio14);
			this.panelOverviewGlobal.Controls.Add(this.cButt_Overview06);
			this.panelOverviewGlobal.Controls.Add(this.pB_Valve14);
			this.panelOverviewGlobal.Controls.Add(this.cButt_Overview07);
			this.panelOverviewGlobal.Controls.Add(this.pB_Casc13);
			this.panelOverviewGlobal.Controls.Add(this.cButt_Overview08);
			this.panelOverviewGlobal.Controls.Add(this.pB_Ratio13);
			this.panelOverviewGlobal.Controls.Add(this.pB_Valve01);
			this.panelOverviewGlobal.Controls.Add(this.pB_Valve13);
			this.panelOverviewGlobal.Controls.Add(this.pB_Casc01);
			this.panelOverviewGlobal.Controls.Add(this.pB_Ratio12);
			this.panelOverviewGlobal.Controls.Add(this.pB_Ratio08);
		}
	}
}

#pragma warning restore 1591
