/*
 * Positions, labels and data-binds the controls of the threshold, alarm and variables pages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850 {
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety {
        /// <summary>
        /// Only sets properties and parents, so every control field must already be constructed.
        /// </summary>
        private void InitializeComponentPart2() {
            panPage3.Controls.Add(lbl_HPLUM);
            panPage3.Controls.Add(lbl_HPHUM);
            panPage3.Controls.Add(lbl_CPL);
            panPage3.Controls.Add(lbl_CPH);
            panPage3.Controls.Add(lbl_HPL);
            panPage3.Controls.Add(lbl_HPH);
            panPage3.Controls.Add(lbl_LOL);
            panPage3.Controls.Add(lbl_HIL);
            panPage3.Controls.Add(lbl_LOS);
            panPage3.Controls.Add(lbl_HIS);
            panPage3.Controls.Add(nTB_CPL);
            panPage3.Controls.Add(nTB_CPH);
            panPage3.Controls.Add(nTB_HPL);
            panPage3.Controls.Add(nTB_HPH);
            panPage3.Controls.Add(nTB_LOL);
            panPage3.Controls.Add(nTB_HIL);
            panPage3.Controls.Add(nTB_LOS);
            panPage3.Controls.Add(nTB_HIS);
            panPage3.Location = new System.Drawing.Point(0, 185);
            panPage3.Name = "panPage3";
            panPage3.Size = new System.Drawing.Size(350, 160);
            panPage3.TabIndex = 44;
            //
            // lbl_LOLUM
            //
            lbl_LOLUM.Location = new System.Drawing.Point(128, 127);
            lbl_LOLUM.Name = "lbl_LOLUM";
            lbl_LOLUM.Size = new System.Drawing.Size(23, 23);
            lbl_LOLUM.TabIndex = 51;
            lbl_LOLUM.Text = "-";
            lbl_LOLUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_HILUM
            //
            lbl_HILUM.Location = new System.Drawing.Point(128, 98);
            lbl_HILUM.Name = "lbl_HILUM";
            lbl_HILUM.Size = new System.Drawing.Size(23, 23);
            lbl_HILUM.TabIndex = 50;
            lbl_HILUM.Text = "-";
            lbl_HILUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_LOSUM
            //
            lbl_LOSUM.Location = new System.Drawing.Point(128, 69);
            lbl_LOSUM.Name = "lbl_LOSUM";
            lbl_LOSUM.Size = new System.Drawing.Size(23, 23);
            lbl_LOSUM.TabIndex = 49;
            lbl_LOSUM.Text = "-";
            lbl_LOSUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_HISUM
            //
            lbl_HISUM.Location = new System.Drawing.Point(128, 40);
            lbl_HISUM.Name = "lbl_HISUM";
            lbl_HISUM.Size = new System.Drawing.Size(23, 23);
            lbl_HISUM.TabIndex = 48;
            lbl_HISUM.Text = "-";
            lbl_HISUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_CPLUM
            //
            lbl_CPLUM.Location = new System.Drawing.Point(286, 127);
            lbl_CPLUM.Name = "lbl_CPLUM";
            lbl_CPLUM.Size = new System.Drawing.Size(23, 23);
            lbl_CPLUM.TabIndex = 46;
            lbl_CPLUM.Text = "%";
            lbl_CPLUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_CPHUM
            //
            lbl_CPHUM.Location = new System.Drawing.Point(286, 98);
            lbl_CPHUM.Name = "lbl_CPHUM";
            lbl_CPHUM.Size = new System.Drawing.Size(23, 23);
            lbl_CPHUM.TabIndex = 45;
            lbl_CPHUM.Text = "%";
            lbl_CPHUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_HPLUM
            //
            lbl_HPLUM.Location = new System.Drawing.Point(286, 69);
            lbl_HPLUM.Name = "lbl_HPLUM";
            lbl_HPLUM.Size = new System.Drawing.Size(23, 23);
            lbl_HPLUM.TabIndex = 44;
            lbl_HPLUM.Text = "%";
            lbl_HPLUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_HPHUM
            //
            lbl_HPHUM.Location = new System.Drawing.Point(286, 40);
            lbl_HPHUM.Name = "lbl_HPHUM";
            lbl_HPHUM.Size = new System.Drawing.Size(23, 23);
            lbl_HPHUM.TabIndex = 43;
            lbl_HPHUM.Text = "%";
            lbl_HPHUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_CPL
            //
            lbl_CPL.Location = new System.Drawing.Point(163, 127);
            lbl_CPL.Name = "lbl_CPL";
            lbl_CPL.Size = new System.Drawing.Size(47, 23);
            lbl_CPL.TabIndex = 42;
            lbl_CPL.Text = "CPL";
            lbl_CPL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_CPH
            //
            lbl_CPH.Location = new System.Drawing.Point(163, 98);
            lbl_CPH.Name = "lbl_CPH";
            lbl_CPH.Size = new System.Drawing.Size(47, 23);
            lbl_CPH.TabIndex = 41;
            lbl_CPH.Text = "CPH";
            lbl_CPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_HPL
            //
            lbl_HPL.Location = new System.Drawing.Point(163, 69);
            lbl_HPL.Name = "lbl_HPL";
            lbl_HPL.Size = new System.Drawing.Size(47, 23);
            lbl_HPL.TabIndex = 40;
            lbl_HPL.Text = "HPL";
            lbl_HPL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_HPH
            //
            lbl_HPH.Location = new System.Drawing.Point(163, 40);
            lbl_HPH.Name = "lbl_HPH";
            lbl_HPH.Size = new System.Drawing.Size(47, 23);
            lbl_HPH.TabIndex = 39;
            lbl_HPH.Text = "HPH";
            lbl_HPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_LOL
            //
            lbl_LOL.Location = new System.Drawing.Point(6, 127);
            lbl_LOL.Name = "lbl_LOL";
            lbl_LOL.Size = new System.Drawing.Size(47, 23);
            lbl_LOL.TabIndex = 38;
            lbl_LOL.Text = "LOL";
            lbl_LOL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_HIL
            //
            lbl_HIL.Location = new System.Drawing.Point(6, 98);
            lbl_HIL.Name = "lbl_HIL";
            lbl_HIL.Size = new System.Drawing.Size(47, 23);
            lbl_HIL.TabIndex = 37;
            lbl_HIL.Text = "HIL";
            lbl_HIL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_LOS
            //
            lbl_LOS.Location = new System.Drawing.Point(6, 69);
            lbl_LOS.Name = "lbl_LOS";
            lbl_LOS.Size = new System.Drawing.Size(47, 23);
            lbl_LOS.TabIndex = 36;
            lbl_LOS.Text = "LOS";
            lbl_LOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_HIS
            //
            lbl_HIS.Location = new System.Drawing.Point(6, 40);
            lbl_HIS.Name = "lbl_HIS";
            lbl_HIS.Size = new System.Drawing.Size(47, 23);
            lbl_HIS.TabIndex = 35;
            lbl_HIS.Text = "HIS";
            lbl_HIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tabPageS2
            //
            tabPageS2.Controls.Add(lbl_AlrmPrcs);
            tabPageS2.Controls.Add(panelAlarmTop);
            tabPageS2.Controls.Add(numUpDownAlrmPrcs);
            tabPageS2.Controls.Add(panelAlarmBottom);
            tabPageS2.Location = new System.Drawing.Point(4, 4);
            tabPageS2.Name = "tabPageS2";
            tabPageS2.Padding = new System.Windows.Forms.Padding(3);
            tabPageS2.Size = new System.Drawing.Size(878, 480);
            tabPageS2.TabIndex = 1;
            tabPageS2.Text = "Alarms";
            tabPageS2.UseVisualStyleBackColor = true;
            //
            // lbl_AlrmPrcs
            //
            lbl_AlrmPrcs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            lbl_AlrmPrcs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                                                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_AlrmPrcs.Location = new System.Drawing.Point(295, 147);
            lbl_AlrmPrcs.Name = "lbl_AlrmPrcs";
            lbl_AlrmPrcs.Size = new System.Drawing.Size(140, 21);
            lbl_AlrmPrcs.TabIndex = 60;
            lbl_AlrmPrcs.Text = "Alarm Process";
            lbl_AlrmPrcs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // panelAlarmTop
            //
            panelAlarmTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelAlarmTop.Controls.Add(panAlarm1);
            panelAlarmTop.Controls.Add(panAlarm2);
            panelAlarmTop.Controls.Add(panAlarm3);
            panelAlarmTop.Controls.Add(panAlarm4);
            panelAlarmTop.Location = new System.Drawing.Point(0, 170);
            panelAlarmTop.Name = "panelAlarmTop";
            panelAlarmTop.Size = new System.Drawing.Size(880, 305);
            panelAlarmTop.TabIndex = 105;
            //
            // panAlarm1
            //
            panAlarm1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            panAlarm1.BorderStyle = BorderStyle.FixedSingle;
            panAlarm1.Controls.Add(lbl_AlarmIndex1);
            panAlarm1.Controls.Add(cButt_AlarmEnable1);
            panAlarm1.Controls.Add(lbl_AlarmHyst_1UM);
            panAlarm1.Controls.Add(svlbl_AlarmOut1);
            panAlarm1.Controls.Add(svlbl_AlarmAL1);
            panAlarm1.Controls.Add(svlbl_AlarmRef1);
            panAlarm1.Controls.Add(lbl_AlarmRefRel_1);
            panAlarm1.Controls.Add(svlbl_AlarmRelRef1);
            panAlarm1.Controls.Add(lbl_Alarm1UM);
            panAlarm1.Controls.Add(lbl_Alarm_1);
            panAlarm1.Controls.Add(lbl_AlarmRef_1);
            panAlarm1.Controls.Add(lbl_AlarmHyst_1);
            panAlarm1.Controls.Add(lbl_AlarmDelay_1);
            panAlarm1.Controls.Add(lbl_AlarmAL_1);
            panAlarm1.Controls.Add(lbl_AlarmOut_1);
            panAlarm1.Controls.Add(nTB_Alarm_1);
            panAlarm1.Controls.Add(nTB_Hyst_1);
            panAlarm1.Controls.Add(nTB_AlarmDelayM_1);
            panAlarm1.Controls.Add(lbl_AlarmDelayM_1);
            panAlarm1.Controls.Add(nTB_AlarmDelayS_1);
            panAlarm1.Controls.Add(lbl_AlarmDelayS_1);
            panAlarm1.Controls.Add(cButt_ON_1);
            panAlarm1.Controls.Add(cButt_DirInv_1);
            panAlarm1.Controls.Add(cButt_AssRel_1);
            panAlarm1.Controls.Add(cButt_NormSimm_1);
            panAlarm1.Location = new System.Drawing.Point(1, 0);
            panAlarm1.Name = "panAlarm1";
            panAlarm1.Size = new System.Drawing.Size(214, 305);
            panAlarm1.TabIndex = 73;
            //
            // lbl_AlarmIndex1
            //
            lbl_AlarmIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                                                          System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_AlarmIndex1.Location = new System.Drawing.Point(171, 6);
            lbl_AlarmIndex1.Name = "lbl_AlarmIndex1";
            lbl_AlarmIndex1.Size = new System.Drawing.Size(35, 23);
            lbl_AlarmIndex1.TabIndex = 63;
            lbl_AlarmIndex1.Text = "1";
            lbl_AlarmIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_AlarmHyst_1UM
            //
            lbl_AlarmHyst_1UM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAlarmPrcs,
                                      "I179_ALARM_REF_UM_0", true));
            lbl_AlarmHyst_1UM.Location = new System.Drawing.Point(127, 92);
            lbl_AlarmHyst_1UM.Name = "lbl_AlarmHyst_1UM";
            lbl_AlarmHyst_1UM.Size = new System.Drawing.Size(35, 23);
            lbl_AlarmHyst_1UM.TabIndex = 56;
            lbl_AlarmHyst_1UM.Text = "-";
            lbl_AlarmHyst_1UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmRefRel_1
            //
            lbl_AlarmRefRel_1.Location = new System.Drawing.Point(2, 63);
            lbl_AlarmRefRel_1.Name = "lbl_AlarmRefRel_1";
            lbl_AlarmRefRel_1.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmRefRel_1.TabIndex = 62;
            lbl_AlarmRefRel_1.Text = "Ref Rel";
            lbl_AlarmRefRel_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm1UM
            //
            lbl_Alarm1UM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop,
                                "I179_ALARM_REF_UM_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lbl_Alarm1UM.Location = new System.Drawing.Point(122, 6);
            lbl_Alarm1UM.Name = "lbl_Alarm1UM";
            lbl_Alarm1UM.Size = new System.Drawing.Size(35, 23);
            lbl_Alarm1UM.TabIndex = 52;
            lbl_Alarm1UM.Text = "-";
            lbl_Alarm1UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm_1
            //
            lbl_Alarm_1.Location = new System.Drawing.Point(2, 6);
            lbl_Alarm_1.Name = "lbl_Alarm_1";
            lbl_Alarm_1.Size = new System.Drawing.Size(52, 23);
            lbl_Alarm_1.TabIndex = 37;
            lbl_Alarm_1.Text = "Alarm";
            lbl_Alarm_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmRef_1
            //
            lbl_AlarmRef_1.Location = new System.Drawing.Point(2, 35);
            lbl_AlarmRef_1.Name = "lbl_AlarmRef_1";
            lbl_AlarmRef_1.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmRef_1.TabIndex = 38;
            lbl_AlarmRef_1.Text = "Ref";
            lbl_AlarmRef_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmHyst_1
            //
            lbl_AlarmHyst_1.Location = new System.Drawing.Point(2, 92);
            lbl_AlarmHyst_1.Name = "lbl_AlarmHyst_1";
            lbl_AlarmHyst_1.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmHyst_1.TabIndex = 39;
            lbl_AlarmHyst_1.Text = "Hyst";
            lbl_AlarmHyst_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelay_1
            //
            lbl_AlarmDelay_1.Location = new System.Drawing.Point(2, 121);
            lbl_AlarmDelay_1.Name = "lbl_AlarmDelay_1";
            lbl_AlarmDelay_1.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmDelay_1.TabIndex = 40;
            lbl_AlarmDelay_1.Text = "Ritardo";
            lbl_AlarmDelay_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmAL_1
            //
            lbl_AlarmAL_1.Location = new System.Drawing.Point(2, 150);
            lbl_AlarmAL_1.Name = "lbl_AlarmAL_1";
            lbl_AlarmAL_1.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmAL_1.TabIndex = 41;
            lbl_AlarmAL_1.Text = "Al";
            lbl_AlarmAL_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmOut_1
            //
            lbl_AlarmOut_1.Location = new System.Drawing.Point(2, 179);
            lbl_AlarmOut_1.Name = "lbl_AlarmOut_1";
            lbl_AlarmOut_1.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmOut_1.TabIndex = 42;
            lbl_AlarmOut_1.Text = "Out";
            lbl_AlarmOut_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelayM_1
            //
            lbl_AlarmDelayM_1.Location = new System.Drawing.Point(92, 121);
            lbl_AlarmDelayM_1.Name = "lbl_AlarmDelayM_1";
            lbl_AlarmDelayM_1.Size = new System.Drawing.Size(23, 23);
            lbl_AlarmDelayM_1.TabIndex = 45;
            lbl_AlarmDelayM_1.Text = "m";
            lbl_AlarmDelayM_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelayS_1
            //
            lbl_AlarmDelayS_1.Location = new System.Drawing.Point(151, 121);
            lbl_AlarmDelayS_1.Name = "lbl_AlarmDelayS_1";
            lbl_AlarmDelayS_1.Size = new System.Drawing.Size(23, 23);
            lbl_AlarmDelayS_1.TabIndex = 47;
            lbl_AlarmDelayS_1.Text = "s";
            lbl_AlarmDelayS_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panAlarm2
            //
            panAlarm2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            panAlarm2.BorderStyle = BorderStyle.FixedSingle;
            panAlarm2.Controls.Add(lbl_AlarmIndex2);
            panAlarm2.Controls.Add(cButt_AlarmEnable2);
            panAlarm2.Controls.Add(lbl_AlarmHyst_2UM);
            panAlarm2.Controls.Add(svlbl_AlarmOut2);
            panAlarm2.Controls.Add(svlbl_AlarmAL2);
            panAlarm2.Controls.Add(svlbl_AlarmRef2);
            panAlarm2.Controls.Add(lbl_AlarmRefRel_2);
            panAlarm2.Controls.Add(svlbl_AlarmRelRef2);
            panAlarm2.Controls.Add(lbl_Alarm2UM);
            panAlarm2.Controls.Add(lbl_Alarm_2);
            panAlarm2.Controls.Add(lbl_AlarmRef_2);
            panAlarm2.Controls.Add(lbl_AlarmHyst_2);
            panAlarm2.Controls.Add(lbl_AlarmDelay_2);
            panAlarm2.Controls.Add(lbl_AlarmAL_2);
            panAlarm2.Controls.Add(lbl_AlarmOut_2);
            panAlarm2.Controls.Add(nTB_Alarm_2);
            panAlarm2.Controls.Add(nTB_Hyst_2);
            panAlarm2.Controls.Add(nTB_AlarmDelayM_2);
            panAlarm2.Controls.Add(lbl_AlarmDelayM_2);
            panAlarm2.Controls.Add(nTB_AlarmDelayS_2);
            panAlarm2.Controls.Add(lbl_AlarmDelayS_2);
            panAlarm2.Controls.Add(cButt_ON_2);
            panAlarm2.Controls.Add(cButt_DirInv_2);
            panAlarm2.Controls.Add(cButt_AssRel_2);
            panAlarm2.Controls.Add(cButt_NormSimm_2);
            panAlarm2.Location = new System.Drawing.Point(221, 0);
            panAlarm2.Name = "panAlarm2";
            panAlarm2.Size = new System.Drawing.Size(214, 305);
            panAlarm2.TabIndex = 74;
            //
            // lbl_AlarmIndex2
            //
            lbl_AlarmIndex2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                                                          System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_AlarmIndex2.Location = new System.Drawing.Point(171, 6);
            lbl_AlarmIndex2.Name = "lbl_AlarmIndex2";
            lbl_AlarmIndex2.Size = new System.Drawing.Size(35, 23);
            lbl_AlarmIndex2.TabIndex = 65;
            lbl_AlarmIndex2.Text = "2";
            lbl_AlarmIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_AlarmHyst_2UM
            //
            lbl_AlarmHyst_2UM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAlarmPrcs,
                                      "I179_ALARM_REF_UM_1", true));
            lbl_AlarmHyst_2UM.Location = new System.Drawing.Point(127, 92);
            lbl_AlarmHyst_2UM.Name = "lbl_AlarmHyst_2UM";
            lbl_AlarmHyst_2UM.Size = new System.Drawing.Size(35, 23);
            lbl_AlarmHyst_2UM.TabIndex = 58;
            lbl_AlarmHyst_2UM.Text = "-";
            lbl_AlarmHyst_2UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmRefRel_2
            //
            lbl_AlarmRefRel_2.Location = new System.Drawing.Point(2, 63);
            lbl_AlarmRefRel_2.Name = "lbl_AlarmRefRel_2";
            lbl_AlarmRefRel_2.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmRefRel_2.TabIndex = 64;
            lbl_AlarmRefRel_2.Text = "Ref Rel";
            lbl_AlarmRefRel_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm2UM
            //
            lbl_Alarm2UM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop,
                                "I179_ALARM_REF_UM_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lbl_Alarm2UM.Location = new System.Drawing.Point(122, 6);
            lbl_Alarm2UM.Name = "lbl_Alarm2UM";
            lbl_Alarm2UM.Size = new System.Drawing.Size(35, 23);
            lbl_Alarm2UM.TabIndex = 53;
            lbl_Alarm2UM.Text = "-";
            lbl_Alarm2UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm_2
            //
            lbl_Alarm_2.Location = new System.Drawing.Point(2, 6);
            lbl_Alarm_2.Name = "lbl_Alarm_2";
            lbl_Alarm_2.Size = new System.Drawing.Size(52, 23);
            lbl_Alarm_2.TabIndex = 37;
            lbl_Alarm_2.Text = "Alarm";
            lbl_Alarm_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmRef_2
            //
            lbl_AlarmRef_2.Location = new System.Drawing.Point(2, 35);
            lbl_AlarmRef_2.Name = "lbl_AlarmRef_2";
            lbl_AlarmRef_2.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmRef_2.TabIndex = 38;
            lbl_AlarmRef_2.Text = "Ref";
            lbl_AlarmRef_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmHyst_2
            //
            lbl_AlarmHyst_2.Location = new System.Drawing.Point(2, 92);
            lbl_AlarmHyst_2.Name = "lbl_AlarmHyst_2";
            lbl_AlarmHyst_2.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmHyst_2.TabIndex = 39;
            lbl_AlarmHyst_2.Text = "Hyst";
            lbl_AlarmHyst_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelay_2
            //
            lbl_AlarmDelay_2.Location = new System.Drawing.Point(2, 121);
            lbl_AlarmDelay_2.Name = "lbl_AlarmDelay_2";
            lbl_AlarmDelay_2.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmDelay_2.TabIndex = 40;
            lbl_AlarmDelay_2.Text = "Delay";
            lbl_AlarmDelay_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmAL_2
            //
            lbl_AlarmAL_2.Location = new System.Drawing.Point(2, 150);
            lbl_AlarmAL_2.Name = "lbl_AlarmAL_2";
            lbl_AlarmAL_2.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmAL_2.TabIndex = 41;
            lbl_AlarmAL_2.Text = "Al";
            lbl_AlarmAL_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmOut_2
            //
            lbl_AlarmOut_2.Location = new System.Drawing.Point(2, 179);
            lbl_AlarmOut_2.Name = "lbl_AlarmOut_2";
            lbl_AlarmOut_2.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmOut_2.TabIndex = 42;
            lbl_AlarmOut_2.Text = "Out";
            lbl_AlarmOut_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelayM_2
            //
            lbl_AlarmDelayM_2.Location = new System.Drawing.Point(92, 121);
            lbl_AlarmDelayM_2.Name = "lbl_AlarmDelayM_2";
            lbl_AlarmDelayM_2.Size = new System.Drawing.Size(23, 23);
            lbl_AlarmDelayM_2.TabIndex = 45;
            lbl_AlarmDelayM_2.Text = "m";
            lbl_AlarmDelayM_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelayS_2
            //
            lbl_AlarmDelayS_2.Location = new System.Drawing.Point(151, 121);
            lbl_AlarmDelayS_2.Name = "lbl_AlarmDelayS_2";
            lbl_AlarmDelayS_2.Size = new System.Drawing.Size(23, 23);
            lbl_AlarmDelayS_2.TabIndex = 47;
            lbl_AlarmDelayS_2.Text = "s";
            lbl_AlarmDelayS_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panAlarm3
            //
            panAlarm3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            panAlarm3.BorderStyle = BorderStyle.FixedSingle;
            panAlarm3.Controls.Add(lbl_AlarmIndex3);
            panAlarm3.Controls.Add(cButt_AlarmEnable3);
            panAlarm3.Controls.Add(lbl_AlarmHyst_3UM);
            panAlarm3.Controls.Add(svlbl_AlarmOut3);
            panAlarm3.Controls.Add(svlbl_AlarmAL3);
            panAlarm3.Controls.Add(svlbl_AlarmRef3);
            panAlarm3.Controls.Add(lbl_AlarmRefRel_3);
            panAlarm3.Controls.Add(svlbl_AlarmRelRef3);
            panAlarm3.Controls.Add(lbl_Alarm3UM);
            panAlarm3.Controls.Add(lbl_Alarm_3);
            panAlarm3.Controls.Add(lbl_AlarmRef_3);
            panAlarm3.Controls.Add(lbl_AlarmHyst_3);
            panAlarm3.Controls.Add(lbl_AlarmDelay_3);
            panAlarm3.Controls.Add(lbl_AlarmAL_3);
            panAlarm3.Controls.Add(lbl_AlarmOut_3);
            panAlarm3.Controls.Add(nTB_Alarm_3);
            panAlarm3.Controls.Add(nTB_Hyst_3);
            panAlarm3.Controls.Add(nTB_AlarmDelayM_3);
            panAlarm3.Controls.Add(lbl_AlarmDelayM_3);
            panAlarm3.Controls.Add(nTB_AlarmDelayS_3);
            panAlarm3.Controls.Add(lbl_AlarmDelayS_3);
            panAlarm3.Controls.Add(cButt_ON_3);
            panAlarm3.Controls.Add(cButt_DirInv_3);
            panAlarm3.Controls.Add(cButt_AssRel_3);
            panAlarm3.Controls.Add(cButt_NormSimm_3);
            panAlarm3.Location = new System.Drawing.Point(444, 0);
            panAlarm3.Name = "panAlarm3";
            panAlarm3.Size = new System.Drawing.Size(214, 305);
            panAlarm3.TabIndex = 75;
            //
            // lbl_AlarmIndex3
            //
            lbl_AlarmIndex3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                                                          System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_AlarmIndex3.Location = new System.Drawing.Point(171, 6);
            lbl_AlarmIndex3.Name = "lbl_AlarmIndex3";
            lbl_AlarmIndex3.Size = new System.Drawing.Size(35, 23);
            lbl_AlarmIndex3.TabIndex = 66;
            lbl_AlarmIndex3.Text = "3";
            lbl_AlarmIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_AlarmHyst_3UM
            //
            lbl_AlarmHyst_3UM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAlarmPrcs,
                                      "I179_ALARM_REF_UM_2", true));
            lbl_AlarmHyst_3UM.Location = new System.Drawing.Point(127, 92);
            lbl_AlarmHyst_3UM.Name = "lbl_AlarmHyst_3UM";
            lbl_AlarmHyst_3UM.Size = new System.Drawing.Size(35, 23);
            lbl_AlarmHyst_3UM.TabIndex = 58;
            lbl_AlarmHyst_3UM.Text = "-";
            lbl_AlarmHyst_3UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmRefRel_3
            //
            lbl_AlarmRefRel_3.Location = new System.Drawing.Point(2, 63);
            lbl_AlarmRefRel_3.Name = "lbl_AlarmRefRel_3";
            lbl_AlarmRefRel_3.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmRefRel_3.TabIndex = 64;
            lbl_AlarmRefRel_3.Text = "Ref Rel";
            lbl_AlarmRefRel_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm3UM
            //
            lbl_Alarm3UM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop,
                                "I179_ALARM_REF_UM_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lbl_Alarm3UM.Location = new System.Drawing.Point(122, 6);
            lbl_Alarm3UM.Name = "lbl_Alarm3UM";
            lbl_Alarm3UM.Size = new System.Drawing.Size(35, 23);
            lbl_Alarm3UM.TabIndex = 53;
            lbl_Alarm3UM.Text = "-";
            lbl_Alarm3UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm_3
            //
            lbl_Alarm_3.Location = new System.Drawing.Point(2, 6);
            lbl_Alarm_3.Name = "lbl_Alarm_3";
            lbl_Alarm_3.Size = new System.Drawing.Size(52, 23);
            lbl_Alarm_3.TabIndex = 37;
            lbl_Alarm_3.Text = "Alarm";
            lbl_Alarm_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmRef_3
            //
            lbl_AlarmRef_3.Location = new System.Drawing.Point(2, 35);
            lbl_AlarmRef_3.Name = "lbl_AlarmRef_3";
            lbl_AlarmRef_3.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmRef_3.TabIndex = 38;
            lbl_AlarmRef_3.Text = "Ref";
            lbl_AlarmRef_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmHyst_3
            //
            lbl_AlarmHyst_3.Location = new System.Drawing.Point(2, 92);
            lbl_AlarmHyst_3.Name = "lbl_AlarmHyst_3";
            lbl_AlarmHyst_3.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmHyst_3.TabIndex = 39;
            lbl_AlarmHyst_3.Text = "Hyst";
            lbl_AlarmHyst_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelay_3
            //
            lbl_AlarmDelay_3.Location = new System.Drawing.Point(2, 121);
            lbl_AlarmDelay_3.Name = "lbl_AlarmDelay_3";
            lbl_AlarmDelay_3.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmDelay_3.TabIndex = 40;
            lbl_AlarmDelay_3.Text = "Delay";
            lbl_AlarmDelay_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmAL_3
            //
            lbl_AlarmAL_3.Location = new System.Drawing.Point(2, 150);
            lbl_AlarmAL_3.Name = "lbl_AlarmAL_3";
            lbl_AlarmAL_3.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmAL_3.TabIndex = 41;
            lbl_AlarmAL_3.Text = "Al";
            lbl_AlarmAL_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmOut_3
            //
            lbl_AlarmOut_3.Location = new System.Drawing.Point(2, 179);
            lbl_AlarmOut_3.Name = "lbl_AlarmOut_3";
            lbl_AlarmOut_3.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmOut_3.TabIndex = 42;
            lbl_AlarmOut_3.Text = "Out";
            lbl_AlarmOut_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelayM_3
            //
            lbl_AlarmDelayM_3.Location = new System.Drawing.Point(92, 121);
            lbl_AlarmDelayM_3.Name = "lbl_AlarmDelayM_3";
            lbl_AlarmDelayM_3.Size = new System.Drawing.Size(23, 23);
            lbl_AlarmDelayM_3.TabIndex = 45;
            lbl_AlarmDelayM_3.Text = "m";
            lbl_AlarmDelayM_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelayS_3
            //
            lbl_AlarmDelayS_3.Location = new System.Drawing.Point(151, 121);
            lbl_AlarmDelayS_3.Name = "lbl_AlarmDelayS_3";
            lbl_AlarmDelayS_3.Size = new System.Drawing.Size(23, 23);
            lbl_AlarmDelayS_3.TabIndex = 47;
            lbl_AlarmDelayS_3.Text = "s";
            lbl_AlarmDelayS_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panAlarm4
            //
            panAlarm4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            panAlarm4.BorderStyle = BorderStyle.FixedSingle;
            panAlarm4.Controls.Add(lbl_AlarmIndex4);
            panAlarm4.Controls.Add(cButt_AlarmEnable4);
            panAlarm4.Controls.Add(lbl_AlarmHyst_4UM);
            panAlarm4.Controls.Add(svlbl_AlarmOut4);
            panAlarm4.Controls.Add(svlbl_AlarmAL4);
            panAlarm4.Controls.Add(svlbl_AlarmRef4);
            panAlarm4.Controls.Add(lbl_AlarmRefRel_4);
            panAlarm4.Controls.Add(svlbl_AlarmRelRef4);
            panAlarm4.Controls.Add(lbl_Alarm4UM);
            panAlarm4.Controls.Add(lbl_Alarm_4);
            panAlarm4.Controls.Add(lbl_AlarmRef_4);
            panAlarm4.Controls.Add(lbl_AlarmHyst_4);
            panAlarm4.Controls.Add(lbl_AlarmDelay_4);
            panAlarm4.Controls.Add(lbl_AlarmAL_4);
            panAlarm4.Controls.Add(lbl_AlarmOut_4);
            panAlarm4.Controls.Add(nTB_Alarm_4);
            panAlarm4.Controls.Add(nTB_Hyst_4);
            panAlarm4.Controls.Add(nTB_AlarmDelayM_4);
            panAlarm4.Controls.Add(lbl_AlarmDelayM_4);
            panAlarm4.Controls.Add(nTB_AlarmDelayS_4);
            panAlarm4.Controls.Add(lbl_AlarmDelayS_4);
            panAlarm4.Controls.Add(cButt_ON_4);
            panAlarm4.Controls.Add(cButt_DirInv_4);
            panAlarm4.Controls.Add(cButt_AssRel_4);
            panAlarm4.Controls.Add(cButt_NormSimm_4);
            panAlarm4.Location = new System.Drawing.Point(664, 0);
            panAlarm4.Name = "panAlarm4";
            panAlarm4.Size = new System.Drawing.Size(215, 305);
            panAlarm4.TabIndex = 76;
            //
            // lbl_AlarmIndex4
            //
            lbl_AlarmIndex4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                                                          System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_AlarmIndex4.Location = new System.Drawing.Point(171, 6);
            lbl_AlarmIndex4.Name = "lbl_AlarmIndex4";
            lbl_AlarmIndex4.Size = new System.Drawing.Size(35, 23);
            lbl_AlarmIndex4.TabIndex = 66;
            lbl_AlarmIndex4.Text = "4";
            lbl_AlarmIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_AlarmHyst_4UM
            //
            lbl_AlarmHyst_4UM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAlarmPrcs,
                                      "I179_ALARM_REF_UM_3", true));
            lbl_AlarmHyst_4UM.Location = new System.Drawing.Point(127, 92);
            lbl_AlarmHyst_4UM.Name = "lbl_AlarmHyst_4UM";
            lbl_AlarmHyst_4UM.Size = new System.Drawing.Size(35, 23);
            lbl_AlarmHyst_4UM.TabIndex = 58;
            lbl_AlarmHyst_4UM.Text = "-";
            lbl_AlarmHyst_4UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmRefRel_4
            //
            lbl_AlarmRefRel_4.Location = new System.Drawing.Point(2, 63);
            lbl_AlarmRefRel_4.Name = "lbl_AlarmRefRel_4";
            lbl_AlarmRefRel_4.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmRefRel_4.TabIndex = 64;
            lbl_AlarmRefRel_4.Text = "Ref Rel";
            lbl_AlarmRefRel_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm4UM
            //
            lbl_Alarm4UM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop,
                                "I179_ALARM_REF_UM_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lbl_Alarm4UM.Location = new System.Drawing.Point(122, 6);
            lbl_Alarm4UM.Name = "lbl_Alarm4UM";
            lbl_Alarm4UM.Size = new System.Drawing.Size(35, 23);
            lbl_Alarm4UM.TabIndex = 53;
            lbl_Alarm4UM.Text = "-";
            lbl_Alarm4UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm_4
            //
            lbl_Alarm_4.Location = new System.Drawing.Point(2, 6);
            lbl_Alarm_4.Name = "lbl_Alarm_4";
            lbl_Alarm_4.Size = new System.Drawing.Size(52, 23);
            lbl_Alarm_4.TabIndex = 37;
            lbl_Alarm_4.Text = "Alarm";
            lbl_Alarm_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmRef_4
            //
            lbl_AlarmRef_4.Location = new System.Drawing.Point(2, 35);
            lbl_AlarmRef_4.Name = "lbl_AlarmRef_4";
            lbl_AlarmRef_4.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmRef_4.TabIndex = 38;
            lbl_AlarmRef_4.Text = "Ref";
            lbl_AlarmRef_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmHyst_4
            //
            lbl_AlarmHyst_4.Location = new System.Drawing.Point(2, 92);
            lbl_AlarmHyst_4.Name = "lbl_AlarmHyst_4";
            lbl_AlarmHyst_4.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmHyst_4.TabIndex = 39;
            lbl_AlarmHyst_4.Text = "Hyst";
            lbl_AlarmHyst_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelay_4
            //
            lbl_AlarmDelay_4.Location = new System.Drawing.Point(2, 121);
            lbl_AlarmDelay_4.Name = "lbl_AlarmDelay_4";
            lbl_AlarmDelay_4.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmDelay_4.TabIndex = 40;
            lbl_AlarmDelay_4.Text = "Delay";
            lbl_AlarmDelay_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmAL_4
            //
            lbl_AlarmAL_4.Location = new System.Drawing.Point(2, 150);
            lbl_AlarmAL_4.Name = "lbl_AlarmAL_4";
            lbl_AlarmAL_4.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmAL_4.TabIndex = 41;
            lbl_AlarmAL_4.Text = "Al";
            lbl_AlarmAL_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmOut_4
            //
            lbl_AlarmOut_4.Location = new System.Drawing.Point(2, 179);
            lbl_AlarmOut_4.Name = "lbl_AlarmOut_4";
            lbl_AlarmOut_4.Size = new System.Drawing.Size(52, 23);
            lbl_AlarmOut_4.TabIndex = 42;
            lbl_AlarmOut_4.Text = "Out";
            lbl_AlarmOut_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelayM_4
            //
            lbl_AlarmDelayM_4.Location = new System.Drawing.Point(92, 121);
            lbl_AlarmDelayM_4.Name = "lbl_AlarmDelayM_4";
            lbl_AlarmDelayM_4.Size = new System.Drawing.Size(23, 23);
            lbl_AlarmDelayM_4.TabIndex = 45;
            lbl_AlarmDelayM_4.Text = "m";
            lbl_AlarmDelayM_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmDelayS_4
            //
            lbl_AlarmDelayS_4.Location = new System.Drawing.Point(151, 121);
            lbl_AlarmDelayS_4.Name = "lbl_AlarmDelayS_4";
            lbl_AlarmDelayS_4.Size = new System.Drawing.Size(23, 23);
            lbl_AlarmDelayS_4.TabIndex = 47;
            lbl_AlarmDelayS_4.Text = "s";
            lbl_AlarmDelayS_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numUpDownAlrmPrcs
            //
            numUpDownAlrmPrcs.Anchor = AnchorStyles.Bottom;
            numUpDownAlrmPrcs.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsAlarmPrcs, "ID1", true));
            numUpDownAlrmPrcs.Location = new System.Drawing.Point(444, 147);
            numUpDownAlrmPrcs.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            numUpDownAlrmPrcs.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numUpDownAlrmPrcs.Name = "numUpDownAlrmPrcs";
            numUpDownAlrmPrcs.Size = new System.Drawing.Size(50, 21);
            numUpDownAlrmPrcs.TabIndex = 59;
            numUpDownAlrmPrcs.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numUpDownAlrmPrcs.ValueChanged += new System.EventHandler(this.numUpDownAlrmPrcs_ValueChanged);
            //
            // panelAlarmBottom
            //
            panelAlarmBottom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelAlarmBottom.Controls.Add(panel_LBA_Alarm);
            panelAlarmBottom.Controls.Add(panelHBAlarm);
            panelAlarmBottom.Location = new System.Drawing.Point(0, 0);
            panelAlarmBottom.Name = "panelAlarmBottom";
            panelAlarmBottom.Size = new System.Drawing.Size(880, 140);
            panelAlarmBottom.TabIndex = 104;
            //
            // panel_LBA_Alarm
            //
            panel_LBA_Alarm.Anchor = AnchorStyles.Top;
            panel_LBA_Alarm.BorderStyle = BorderStyle.FixedSingle;
            panel_LBA_Alarm.Controls.Add(label1);
            panel_LBA_Alarm.Controls.Add(numericTextBox1);
            panel_LBA_Alarm.Controls.Add(nTB_LB_AlmMin);
            panel_LBA_Alarm.Controls.Add(lbl_LBA_Alarm);
            panel_LBA_Alarm.Controls.Add(svlbl_LBA_Out);
            panel_LBA_Alarm.Controls.Add(label2);
            panel_LBA_Alarm.Controls.Add(svlbl_LBA_Alm);
            panel_LBA_Alarm.Controls.Add(nTB_LB_AlmSec);
            panel_LBA_Alarm.Controls.Add(label3);
            panel_LBA_Alarm.Controls.Add(label4);
            panel_LBA_Alarm.Controls.Add(lbl_LB_AlmTime);
            panel_LBA_Alarm.Controls.Add(label8);
            panel_LBA_Alarm.Controls.Add(label9);
            panel_LBA_Alarm.Controls.Add(label10);
            panel_LBA_Alarm.Controls.Add(label11);
            panel_LBA_Alarm.Controls.Add(numericTextBox6);
            panel_LBA_Alarm.Location = new System.Drawing.Point(443, 0);
            panel_LBA_Alarm.Name = "panel_LBA_Alarm";
            panel_LBA_Alarm.Size = new System.Drawing.Size(437, 140);
            panel_LBA_Alarm.TabIndex = 122;
            //
            // label1
            //
            label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop,
                                "I101_PV_Address_UM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            label1.Location = new System.Drawing.Point(110, 75);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 23);
            label1.TabIndex = 125;
            label1.Text = "-";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_LBA_Alarm
            //
            lbl_LBA_Alarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                                                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_LBA_Alarm.Location = new System.Drawing.Point(2, 2);
            lbl_LBA_Alarm.Name = "lbl_LBA_Alarm";
            lbl_LBA_Alarm.Size = new System.Drawing.Size(79, 23);
            lbl_LBA_Alarm.TabIndex = 100;
            lbl_LBA_Alarm.Text = "LBA Alarm";
            lbl_LBA_Alarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label2
            //
            label2.Location = new System.Drawing.Point(140, 105);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(28, 23);
            label2.TabIndex = 118;
            label2.Text = "Out";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label3
            //
            label3.Location = new System.Drawing.Point(145, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(23, 23);
            label3.TabIndex = 117;
            label3.Text = "AL";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label4
            //
            label4.Location = new System.Drawing.Point(8, 75);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(29, 21);
            label4.TabIndex = 101;
            label4.Text = "Thr";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_LB_AlmTime
            //
            lbl_LB_AlmTime.Location = new System.Drawing.Point(125, 12);
            lbl_LB_AlmTime.Name = "lbl_LB_AlmTime";
            lbl_LB_AlmTime.Size = new System.Drawing.Size(39, 21);
            lbl_LB_AlmTime.TabIndex = 105;
            lbl_LB_AlmTime.Text = "time";
            lbl_LB_AlmTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label8
            //
            label8.Location = new System.Drawing.Point(375, 12);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(44, 21);
            label8.TabIndex = 115;
            label8.Text = "sec";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label9
            //
            label9.Location = new System.Drawing.Point(245, 40);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(26, 21);
            label9.TabIndex = 110;
            label9.Text = "%";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label10
            //
            label10.Location = new System.Drawing.Point(245, 12);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(49, 21);
            label10.TabIndex = 109;
            label10.Text = "min";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label11
            //
            label11.Location = new System.Drawing.Point(30, 40);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(130, 21);
            label11.TabIndex = 106;
            label11.Text = "power output in alarm";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panelHBAlarm
            //
            panelHBAlarm.Anchor = AnchorStyles.Top;
            panelHBAlarm.BorderStyle = BorderStyle.FixedSingle;
            panelHBAlarm.Controls.Add(lbl_HBAlarm);
            panelHBAlarm.Controls.Add(svlbl_AlarmHBOut);
            panelHBAlarm.Controls.Add(nTB_TA1);
            panelHBAlarm.Controls.Add(lbl_AlarmVarOut);
            panelHBAlarm.Controls.Add(svlbl_AlarmHBAl);
            panelHBAlarm.Controls.Add(nTB_Alarm01);
            panelHBAlarm.Controls.Add(nTB_Alarm03);
            panelHBAlarm.Controls.Add(lbl_AlarmVarAL);
            panelHBAlarm.Controls.Add(lbl_TA1);
            panelHBAlarm.Controls.Add(lbl_Alarm04UM);
            panelHBAlarm.Controls.Add(lbl_Alarm01);
            panelHBAlarm.Controls.Add(lbl_Alarm04);
            panelHBAlarm.Controls.Add(lbl_Alarm03UM);
            panelHBAlarm.Controls.Add(lbl_Alarm02UM);
            panelHBAlarm.Controls.Add(lbl_Alarm01UM);
            panelHBAlarm.Controls.Add(lbl_Alarm02);
            panelHBAlarm.Controls.Add(lbl_Alarm03);
            panelHBAlarm.Controls.Add(lbl_TA2);
            panelHBAlarm.Controls.Add(nTB_Alarm04);
            panelHBAlarm.Controls.Add(nTB_TA2);
            panelHBAlarm.Controls.Add(nTB_Alarm02);
            panelHBAlarm.Location = new System.Drawing.Point(0, 0);
            panelHBAlarm.Name = "panelHBAlarm";
            panelHBAlarm.Size = new System.Drawing.Size(435, 140);
            panelHBAlarm.TabIndex = 121;
            //
            // lbl_HBAlarm
            //
            lbl_HBAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                                                      System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_HBAlarm.Location = new System.Drawing.Point(2, 2);
            lbl_HBAlarm.Name = "lbl_HBAlarm";
            lbl_HBAlarm.Size = new System.Drawing.Size(74, 23);
            lbl_HBAlarm.TabIndex = 100;
            lbl_HBAlarm.Text = "HB Alarm";
            lbl_HBAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbl_AlarmVarOut
            //
            lbl_AlarmVarOut.Location = new System.Drawing.Point(130, 105);
            lbl_AlarmVarOut.Name = "lbl_AlarmVarOut";
            lbl_AlarmVarOut.Size = new System.Drawing.Size(38, 23);
            lbl_AlarmVarOut.TabIndex = 118;
            lbl_AlarmVarOut.Text = "Out";
            lbl_AlarmVarOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_AlarmVarAL
            //
            lbl_AlarmVarAL.Location = new System.Drawing.Point(130, 75);
            lbl_AlarmVarAL.Name = "lbl_AlarmVarAL";
            lbl_AlarmVarAL.Size = new System.Drawing.Size(38, 23);
            lbl_AlarmVarAL.TabIndex = 117;
            lbl_AlarmVarAL.Text = "AL";
            lbl_AlarmVarAL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_TA1
            //
            lbl_TA1.Location = new System.Drawing.Point(8, 75);
            lbl_TA1.Name = "lbl_TA1";
            lbl_TA1.Size = new System.Drawing.Size(35, 21);
            lbl_TA1.TabIndex = 101;
            lbl_TA1.Text = "TA 1";
            lbl_TA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm04UM
            //
            lbl_Alarm04UM.Location = new System.Drawing.Point(400, 40);
            lbl_Alarm04UM.Name = "lbl_Alarm04UM";
            lbl_Alarm04UM.Size = new System.Drawing.Size(19, 21);
            lbl_Alarm04UM.TabIndex = 116;
            lbl_Alarm04UM.Text = "A";
            lbl_Alarm04UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm01
            //
            lbl_Alarm01.Location = new System.Drawing.Point(115, 12);
            lbl_Alarm01.Name = "lbl_Alarm01";
            lbl_Alarm01.Size = new System.Drawing.Size(50, 21);
            lbl_Alarm01.TabIndex = 105;
            lbl_Alarm01.Text = "low on";
            lbl_Alarm01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm04
            //
            lbl_Alarm04.Location = new System.Drawing.Point(280, 40);
            lbl_Alarm04.Name = "lbl_Alarm04";
            lbl_Alarm04.Size = new System.Drawing.Size(44, 21);
            lbl_Alarm04.TabIndex = 112;
            lbl_Alarm04.Text = "hi off";
            lbl_Alarm04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm03UM
            //
            lbl_Alarm03UM.Location = new System.Drawing.Point(400, 12);
            lbl_Alarm03UM.Name = "lbl_Alarm03UM";
            lbl_Alarm03UM.Size = new System.Drawing.Size(19, 21);
            lbl_Alarm03UM.TabIndex = 115;
            lbl_Alarm03UM.Text = "s";
            lbl_Alarm03UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm02UM
            //
            lbl_Alarm02UM.Location = new System.Drawing.Point(245, 40);
            lbl_Alarm02UM.Name = "lbl_Alarm02UM";
            lbl_Alarm02UM.Size = new System.Drawing.Size(26, 21);
            lbl_Alarm02UM.TabIndex = 110;
            lbl_Alarm02UM.Text = "A";
            lbl_Alarm02UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm01UM
            //
            lbl_Alarm01UM.Location = new System.Drawing.Point(245, 12);
            lbl_Alarm01UM.Name = "lbl_Alarm01UM";
            lbl_Alarm01UM.Size = new System.Drawing.Size(25, 21);
            lbl_Alarm01UM.TabIndex = 109;
            lbl_Alarm01UM.Text = "A";
            lbl_Alarm01UM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm02
            //
            lbl_Alarm02.Location = new System.Drawing.Point(115, 40);
            lbl_Alarm02.Name = "lbl_Alarm02";
            lbl_Alarm02.Size = new System.Drawing.Size(50, 21);
            lbl_Alarm02.TabIndex = 106;
            lbl_Alarm02.Text = "hig on";
            lbl_Alarm02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Alarm03
            //
            lbl_Alarm03.Location = new System.Drawing.Point(280, 12);
            lbl_Alarm03.Name = "lbl_Alarm03";
            lbl_Alarm03.Size = new System.Drawing.Size(44, 21);
            lbl_Alarm03.TabIndex = 111;
            lbl_Alarm03.Text = "time";
            lbl_Alarm03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_TA2
            //
            lbl_TA2.Location = new System.Drawing.Point(8, 105);
            lbl_TA2.Name = "lbl_TA2";
            lbl_TA2.Size = new System.Drawing.Size(35, 21);
            lbl_TA2.TabIndex = 102;
            lbl_TA2.Text = "TA 2";
            lbl_TA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tabPageS3
            //
            tabPageS3.Controls.Add(panelVariables);
            tabPageS3.Location = new System.Drawing.Point(4, 4);
            tabPageS3.Name = "tabPageS3";
            tabPageS3.Size = new System.Drawing.Size(878, 480);
            tabPageS3.TabIndex = 2;
            tabPageS3.Text = "Variables";
            tabPageS3.UseVisualStyleBackColor = true;
            //
            // panelVariables
            //
            panelVariables.Anchor = AnchorStyles.Top;
            panelVariables.Controls.Add(btn_EnDis_SplitOut);
            panelVariables.Controls.Add(lbl_Out4);
            panelVariables.Controls.Add(svlbl_Out4);
            panelVariables.Controls.Add(lbl_OutUM2);
            panelVariables.Controls.Add(pPBIMode1);
            panelVariables.Controls.Add(lbl_Out3);
            panelVariables.Controls.Add(pPBIMode2);
            panelVariables.Controls.Add(lbl_Out2);
            panelVariables.Controls.Add(lbl_InUM1);
            panelVariables.Controls.Add(svlbl_Out3);
            panelVariables.Controls.Add(lbl_Out1);
            panelVariables.Controls.Add(svlbl_Out2);
            panelVariables.Controls.Add(svlbl_In1);
            panelVariables.Controls.Add(lbl_OutUM1);
            panelVariables.Controls.Add(svlbl_In3);
            panelVariables.Controls.Add(lbl_InUM4);
            panelVariables.Controls.Add(svlbl_Out1);
            panelVariables.Controls.Add(svlbl_In4);
            panelVariables.Controls.Add(lbl_InUM3);
            panelVariables.Controls.Add(nTB_In2);
            panelVariables.Controls.Add(nTB_In2_Ratio);
            panelVariables.Controls.Add(lbl_InUM2);
            panelVariables.Location = new System.Drawing.Point(96, 10);
            panelVariables.Name = "panelVariables";
            panelVariables.Size = new System.Drawing.Size(689, 350);
            panelVariables.TabIndex = 82;
            //
            // lbl_Out4
            //
            lbl_Out4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold,
                                                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_Out4.ForeColor = System.Drawing.Color.DodgerBlue;
            lbl_Out4.Location = new System.Drawing.Point(550, 250);
            lbl_Out4.Name = "lbl_Out4";
            lbl_Out4.Size = new System.Drawing.Size(136, 23);
            lbl_Out4.TabIndex = 91;
            lbl_Out4.Text = "OUTP";
            lbl_Out4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_OutUM2
            //
            lbl_OutUM2.Location = new System.Drawing.Point(350, 250);
            lbl_OutUM2.Name = "lbl_OutUM2";
            lbl_OutUM2.Size = new System.Drawing.Size(50, 23);
            lbl_OutUM2.TabIndex = 89;
            lbl_OutUM2.Text = "%";
            lbl_OutUM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_Out3
            //
            lbl_Out3.Location = new System.Drawing.Point(550, 310);
            lbl_Out3.Name = "lbl_Out3";
            lbl_Out3.Size = new System.Drawing.Size(136, 23);
            lbl_Out3.TabIndex = 81;
            lbl_Out3.Text = "Cool";
            lbl_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_Out2
            //
            lbl_Out2.Location = new System.Drawing.Point(550, 280);
            lbl_Out2.Name = "lbl_Out2";
            lbl_Out2.Size = new System.Drawing.Size(136, 23);
            lbl_Out2.TabIndex = 80;
            lbl_Out2.Text = "Heat";
            lbl_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_InUM1
            //
            lbl_InUM1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop, "I101_PV_Address_UM", true,
                                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lbl_InUM1.Location = new System.Drawing.Point(0, 5);
            lbl_InUM1.Name = "lbl_InUM1";
            lbl_InUM1.Size = new System.Drawing.Size(70, 23);
            lbl_InUM1.TabIndex = 70;
            lbl_InUM1.Text = "%";
            lbl_InUM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_Out1
            //
            lbl_Out1.Location = new System.Drawing.Point(550, 220);
            lbl_Out1.Name = "lbl_Out1";
            lbl_Out1.Size = new System.Drawing.Size(136, 23);
            lbl_Out1.TabIndex = 79;
            lbl_Out1.Text = "OUTP";
            lbl_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_OutUM1
            //
            lbl_OutUM1.Location = new System.Drawing.Point(350, 220);
            lbl_OutUM1.Name = "lbl_OutUM1";
            lbl_OutUM1.Size = new System.Drawing.Size(50, 23);
            lbl_OutUM1.TabIndex = 78;
            lbl_OutUM1.Text = "%";
            lbl_OutUM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_InUM4
            //
            lbl_InUM4.Location = new System.Drawing.Point(0, 160);
            lbl_InUM4.Name = "lbl_InUM4";
            lbl_InUM4.Size = new System.Drawing.Size(70, 23);
            lbl_InUM4.TabIndex = 73;
            lbl_InUM4.Text = "Feedback";
            lbl_InUM4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_InUM3
            //
            lbl_InUM3.Location = new System.Drawing.Point(0, 35);
            lbl_InUM3.Name = "lbl_InUM3";
            lbl_InUM3.Size = new System.Drawing.Size(70, 23);
            lbl_InUM3.TabIndex = 72;
            lbl_InUM3.Text = "%";
            lbl_InUM3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_InUM2
            //
            lbl_InUM2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLoop, "I101_PV_Address_UM", true,
                                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lbl_InUM2.Location = new System.Drawing.Point(0, 35);
            lbl_InUM2.Name = "lbl_InUM2";
            lbl_InUM2.Size = new System.Drawing.Size(70, 23);
            lbl_InUM2.TabIndex = 71;
            lbl_InUM2.Text = "%";
            lbl_InUM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
