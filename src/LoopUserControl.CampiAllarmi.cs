/*
 * Configures alarm and loop-break editors, each bound to a bsAlarmPrcs or bsLoop field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {
        #region Controls

        /// <summary>
        /// OnPropertyChanged bindings push each edit to its bound field immediately.
        /// </summary>
        private void InitializeComponentPart5()
        {
             cButt_NormSimm_1.OnForeColor = System.Drawing.SystemColors.ControlText;
             cButt_NormSimm_1.OnText = "Simmetrico";
             cButt_NormSimm_1.OnValue = 0;
             cButt_NormSimm_1.Size = new System.Drawing.Size(90, 30);
             cButt_NormSimm_1.TabIndex = 51;
             cButt_NormSimm_1.Text = "Normale";
             cButt_NormSimm_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             cButt_NormSimm_1.UseVisualStyleBackColor = false;
             cButt_NormSimm_1.CheckStateChanged += new System.EventHandler(cButt_NormSimm_1_CheckStateChanged);
             // 
             // cButt_AlarmEnable2
             // 
             this.cButt_AlarmEnable2.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_AlarmEnable2.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_AlarmEnable2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I175_ABIL_ALARM_PID_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_AlarmEnable2.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AlarmEnable2.IntValue = 0;
             this.cButt_AlarmEnable2.Location = new System.Drawing.Point(10, 277);
             this.cButt_AlarmEnable2.Name = "cButt_AlarmEnable2";
             this.cButt_AlarmEnable2.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_AlarmEnable2.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AlarmEnable2.OffText = "Enabled";
             this.cButt_AlarmEnable2.OffValue = 0;
             this.cButt_AlarmEnable2.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_AlarmEnable2.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AlarmEnable2.OnText = "Enabled";
             this.cButt_AlarmEnable2.OnValue = 0;
             this.cButt_AlarmEnable2.Size = new System.Drawing.Size(195, 23);
             this.cButt_AlarmEnable2.TabIndex = 59;
             this.cButt_AlarmEnable2.Text = "Enabled";
             this.cButt_AlarmEnable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_AlarmEnable2.UseVisualStyleBackColor = false;
             // 
             // svlbl_AlarmOut2
             // 
             this.svlbl_AlarmOut2.AlsoVarsReadOnly = false;
             this.svlbl_AlarmOut2.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmOut2.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmOut2.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmOut2.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmOut2.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_OUT_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmOut2.ID = ((uint)(0u));
             this.svlbl_AlarmOut2.Location = new System.Drawing.Point(57, 179);
             this.svlbl_AlarmOut2.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmOut2.Name = "svlbl_AlarmOut2";
             this.svlbl_AlarmOut2.Project = null;
             this.svlbl_AlarmOut2.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmOut2.ReadOnly = false;
             this.svlbl_AlarmOut2.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmOut2.Space = ((uint)(1u));
             this.svlbl_AlarmOut2.TabIndex = 62;
             this.svlbl_AlarmOut2.Type = ((uint)(0u));
             // 
             // svlbl_AlarmAL2
             // 
             this.svlbl_AlarmAL2.AlsoVarsReadOnly = false;
             this.svlbl_AlarmAL2.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmAL2.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmAL2.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmAL2.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmAL2.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_ALM_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmAL2.ID = ((uint)(0u));
             this.svlbl_AlarmAL2.Location = new System.Drawing.Point(57, 150);
             this.svlbl_AlarmAL2.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmAL2.Name = "svlbl_AlarmAL2";
             this.svlbl_AlarmAL2.Project = null;
             this.svlbl_AlarmAL2.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmAL2.ReadOnly = false;
             this.svlbl_AlarmAL2.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmAL2.Space = ((uint)(1u));
             this.svlbl_AlarmAL2.TabIndex = 61;
             this.svlbl_AlarmAL2.Type = ((uint)(0u));
             // 
             // svlbl_AlarmRef2
             // 
             this.svlbl_AlarmRef2.AlsoVarsReadOnly = true;
             this.svlbl_AlarmRef2.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmRef2.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmRef2.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRef2.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRef2.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_REF_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmRef2.ID = ((uint)(0u));
             this.svlbl_AlarmRef2.Location = new System.Drawing.Point(57, 35);
             this.svlbl_AlarmRef2.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmRef2.Name = "svlbl_AlarmRef2";
             this.svlbl_AlarmRef2.Project = null;
             this.svlbl_AlarmRef2.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmRef2.ReadOnly = false;
             this.svlbl_AlarmRef2.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmRef2.Space = ((uint)(1u));
             this.svlbl_AlarmRef2.TabIndex = 60;
             this.svlbl_AlarmRef2.Type = ((uint)(0u));
             // 
             // svlbl_AlarmRelRef2
             // 
             this.svlbl_AlarmRelRef2.AlsoVarsReadOnly = true;
             this.svlbl_AlarmRelRef2.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmRelRef2.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmRelRef2.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRelRef2.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRelRef2.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_REL_REF_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmRelRef2.ID = ((uint)(0u));
             this.svlbl_AlarmRelRef2.Location = new System.Drawing.Point(57, 63);
             this.svlbl_AlarmRelRef2.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmRelRef2.Name = "svlbl_AlarmRelRef2";
             this.svlbl_AlarmRelRef2.Project = null;
             this.svlbl_AlarmRelRef2.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmRelRef2.ReadOnly = false;
             this.svlbl_AlarmRelRef2.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmRelRef2.Space = ((uint)(1u));
             this.svlbl_AlarmRelRef2.TabIndex = 63;
             this.svlbl_AlarmRelRef2.Type = ((uint)(0u));
             // 
             // nTB_Alarm_2
             // 
             this.nTB_Alarm_2.AllowSpace = false;
             this.nTB_Alarm_2.Comma = ((uint)(0u));
             this.nTB_Alarm_2.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsAlarmPrcs, "I179_ALARM_REF_Comma_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Alarm_2.DataBindings.Add(new System.Windows.Forms.Binding("LimitControl", this.bsAlarmPrcs, "OffsetLimited_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Alarm_2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_SOG_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Alarm_2.ForeColor = System.Drawing.Color.Black;
             this.nTB_Alarm_2.LimitControl = false;
             this.nTB_Alarm_2.Location = new System.Drawing.Point(57, 6);
             this.nTB_Alarm_2.Max = 65535;
             this.nTB_Alarm_2.Min = 0;
             this.nTB_Alarm_2.Name = "nTB_Alarm_2";
             this.nTB_Alarm_2.NumericValue = 0;
             this.nTB_Alarm_2.Size = new System.Drawing.Size(58, 21);
             this.nTB_Alarm_2.TabIndex = 36;
             this.nTB_Alarm_2.Tag = "nTB_Alarm_2 Min,Max = [Not Used] - Comma = 0";
             this.nTB_Alarm_2.Text = "0";
             this.nTB_Alarm_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_Alarm_2.TrunkInToLimit = false;
             // 
             // nTB_Hyst_2
             // 
             this.nTB_Hyst_2.AllowSpace = false;
             this.nTB_Hyst_2.Comma = ((uint)(0u));
             this.nTB_Hyst_2.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsAlarmPrcs, "I179_ALARM_REF_Comma_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Hyst_2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_IST_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Hyst_2.ForeColor = System.Drawing.Color.Black;
             this.nTB_Hyst_2.LimitControl = true;
             this.nTB_Hyst_2.Location = new System.Drawing.Point(57, 92);
             this.nTB_Hyst_2.Max = 65535;
             this.nTB_Hyst_2.Min = 0;
             this.nTB_Hyst_2.Name = "nTB_Hyst_2";
             this.nTB_Hyst_2.NumericValue = 0;
             this.nTB_Hyst_2.Size = new System.Drawing.Size(63, 21);
             this.nTB_Hyst_2.TabIndex = 43;
             this.nTB_Hyst_2.Tag = "nTB_Hyst_2 Min,Max = [Not Used] - Comma = 0";
             this.nTB_Hyst_2.Text = "0";
             this.nTB_Hyst_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_Hyst_2.TrunkInToLimit = false;
             // 
             // nTB_AlarmDelayM_2
             // 
             this.nTB_AlarmDelayM_2.AllowSpace = false;
             this.nTB_AlarmDelayM_2.Comma = ((uint)(0u));
             this.nTB_AlarmDelayM_2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_RIT_m_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_AlarmDelayM_2.ForeColor = System.Drawing.Color.Black;
             this.nTB_AlarmDelayM_2.LimitControl = true;
             this.nTB_AlarmDelayM_2.Location = new System.Drawing.Point(57, 121);
             this.nTB_AlarmDelayM_2.Max = 65535;
             this.nTB_AlarmDelayM_2.Min = 0;
             this.nTB_AlarmDelayM_2.Name = "nTB_AlarmDelayM_2";
             this.nTB_AlarmDelayM_2.NumericValue = 0;
             this.nTB_AlarmDelayM_2.Size = new System.Drawing.Size(34, 21);
             this.nTB_AlarmDelayM_2.TabIndex = 44;
             this.nTB_AlarmDelayM_2.Tag = "nTB_AlarmDelayM_2 Min,Max = [0|65535] - Comma = 0";
             this.nTB_AlarmDelayM_2.Text = "0";
             this.nTB_AlarmDelayM_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_AlarmDelayM_2.TrunkInToLimit = false;
             // 
             // nTB_AlarmDelayS_2
             // 
             this.nTB_AlarmDelayS_2.AllowSpace = false;
             this.nTB_AlarmDelayS_2.Comma = ((uint)(0u));
             this.nTB_AlarmDelayS_2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_RIT_s_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_AlarmDelayS_2.ForeColor = System.Drawing.Color.Black;
             this.nTB_AlarmDelayS_2.LimitControl = true;
             this.nTB_AlarmDelayS_2.Location = new System.Drawing.Point(116, 121);
             this.nTB_AlarmDelayS_2.Max = 59;
             this.nTB_AlarmDelayS_2.Min = 0;
             this.nTB_AlarmDelayS_2.Name = "nTB_AlarmDelayS_2";
             this.nTB_AlarmDelayS_2.NumericValue = 0;
             this.nTB_AlarmDelayS_2.Size = new System.Drawing.Size(34, 21);
             this.nTB_AlarmDelayS_2.TabIndex = 46;
             this.nTB_AlarmDelayS_2.Tag = "nTB_AlarmDelayS_2 Min,Max = [Not Used] - Comma = 0";
             this.nTB_AlarmDelayS_2.Text = "0";
             this.nTB_AlarmDelayS_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_AlarmDelayS_2.TrunkInToLimit = false;
             // 
             // cButt_ON_2
             // 
             this.cButt_ON_2.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_ON_2.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_ON_2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_DIS_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_ON_2.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_ON_2.IntValue = 0;
             this.cButt_ON_2.Location = new System.Drawing.Point(10, 208);
             this.cButt_ON_2.Name = "cButt_ON_2";
             this.cButt_ON_2.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_ON_2.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_ON_2.OffText = "On EN";
             this.cButt_ON_2.OffValue = 0;
             this.cButt_ON_2.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_ON_2.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_ON_2.OnText = "On DIS";
             this.cButt_ON_2.OnValue = 0;
             this.cButt_ON_2.Size = new System.Drawing.Size(90, 30);
             this.cButt_ON_2.TabIndex = 48;
             this.cButt_ON_2.Text = "On EN";
             this.cButt_ON_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_ON_2.UseVisualStyleBackColor = false;
             // 
             // cButt_DirInv_2
             // 
             this.cButt_DirInv_2.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_DirInv_2.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_DirInv_2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_INV_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_DirInv_2.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_DirInv_2.IntValue = 0;
             this.cButt_DirInv_2.Location = new System.Drawing.Point(115, 208);
             this.cButt_DirInv_2.Name = "cButt_DirInv_2";
             this.cButt_DirInv_2.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_DirInv_2.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_DirInv_2.OffText = "Diretto";
             this.cButt_DirInv_2.OffValue = 0;
             this.cButt_DirInv_2.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_DirInv_2.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_DirInv_2.OnText = "Inverso";
             this.cButt_DirInv_2.OnValue = 0;
             this.cButt_DirInv_2.Size = new System.Drawing.Size(90, 30);
             this.cButt_DirInv_2.TabIndex = 49;
             this.cButt_DirInv_2.Text = "Diretto";
             this.cButt_DirInv_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_DirInv_2.UseVisualStyleBackColor = false;
             // 
             // cButt_AssRel_2
             // 
             this.cButt_AssRel_2.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_AssRel_2.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_AssRel_2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_REL_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_AssRel_2.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AssRel_2.IntValue = 0;
             this.cButt_AssRel_2.Location = new System.Drawing.Point(10, 242);
             this.cButt_AssRel_2.Name = "cButt_AssRel_2";
             this.cButt_AssRel_2.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_AssRel_2.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AssRel_2.OffText = "Assoluto";
             this.cButt_AssRel_2.OffValue = 0;
             this.cButt_AssRel_2.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_AssRel_2.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AssRel_2.OnText = "Relativo";
             this.cButt_AssRel_2.OnValue = 0;
             this.cButt_AssRel_2.Size = new System.Drawing.Size(90, 30);
             this.cButt_AssRel_2.TabIndex = 50;
             this.cButt_AssRel_2.Text = "Assoluto";
             this.cButt_AssRel_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_AssRel_2.UseVisualStyleBackColor = false;
             this.cButt_AssRel_2.CheckStateChanged += new System.EventHandler(this.cButt_AssRel_2_CheckStateChanged);
             // 
             // cButt_NormSimm_2
             // 
             this.cButt_NormSimm_2.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_NormSimm_2.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_NormSimm_2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_SIM_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_NormSimm_2.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_NormSimm_2.IntValue = 0;
             this.cButt_NormSimm_2.Location = new System.Drawing.Point(115, 242);
             this.cButt_NormSimm_2.Name = "cButt_NormSimm_2";
             this.cButt_NormSimm_2.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_NormSimm_2.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_NormSimm_2.OffText = "Normale";
             this.cButt_NormSimm_2.OffValue = 0;
             this.cButt_NormSimm_2.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_NormSimm_2.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_NormSimm_2.OnText = "Simmetrico";
             this.cButt_NormSimm_2.OnValue = 0;
             this.cButt_NormSimm_2.Size = new System.Drawing.Size(90, 30);
             this.cButt_NormSimm_2.TabIndex = 51;
             this.cButt_NormSimm_2.Text = "Normale";
             this.cButt_NormSimm_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_NormSimm_2.UseVisualStyleBackColor = false;
             this.cButt_NormSimm_2.CheckStateChanged += new System.EventHandler(this.cButt_NormSimm_2_CheckStateChanged);
             // 
             // cButt_AlarmEnable3
             // 
             this.cButt_AlarmEnable3.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_AlarmEnable3.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_AlarmEnable3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I175_ABIL_ALARM_PID_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_AlarmEnable3.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AlarmEnable3.IntValue = 0;
             this.cButt_AlarmEnable3.Location = new System.Drawing.Point(10, 277);
             this.cButt_AlarmEnable3.Name = "cButt_AlarmEnable3";
             this.cButt_AlarmEnable3.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_AlarmEnable3.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AlarmEnable3.OffText = "Enabled";
             this.cButt_AlarmEnable3.OffValue = 0;
             this.cButt_AlarmEnable3.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_AlarmEnable3.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AlarmEnable3.OnText = "Enabled";
             this.cButt_AlarmEnable3.OnValue = 0;
             this.cButt_AlarmEnable3.Size = new System.Drawing.Size(195, 23);
             this.cButt_AlarmEnable3.TabIndex = 59;
             this.cButt_AlarmEnable3.Text = "Enabled";
             this.cButt_AlarmEnable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_AlarmEnable3.UseVisualStyleBackColor = false;
             // 
             // svlbl_AlarmOut3
             // 
             this.svlbl_AlarmOut3.AlsoVarsReadOnly = false;
             this.svlbl_AlarmOut3.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmOut3.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmOut3.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmOut3.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmOut3.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_OUT_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmOut3.ID = ((uint)(0u));
             this.svlbl_AlarmOut3.Location = new System.Drawing.Point(57, 179);
             this.svlbl_AlarmOut3.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmOut3.Name = "svlbl_AlarmOut3";
             this.svlbl_AlarmOut3.Project = null;
             this.svlbl_AlarmOut3.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmOut3.ReadOnly = false;
             this.svlbl_AlarmOut3.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmOut3.Space = ((uint)(1u));
             this.svlbl_AlarmOut3.TabIndex = 62;
             this.svlbl_AlarmOut3.Type = ((uint)(0u));
             // 
             // svlbl_AlarmAL3
             // 
             this.svlbl_AlarmAL3.AlsoVarsReadOnly = false;
             this.svlbl_AlarmAL3.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmAL3.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmAL3.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmAL3.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmAL3.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_ALM_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmAL3.ID = ((uint)(0u));
             this.svlbl_AlarmAL3.Location = new System.Drawing.Point(57, 150);
             this.svlbl_AlarmAL3.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmAL3.Name = "svlbl_AlarmAL3";
             this.svlbl_AlarmAL3.Project = null;
             this.svlbl_AlarmAL3.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmAL3.ReadOnly = false;
             this.svlbl_AlarmAL3.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmAL3.Space = ((uint)(1u));
             this.svlbl_AlarmAL3.TabIndex = 61;
             this.svlbl_AlarmAL3.Type = ((uint)(0u));
             // 
             // svlbl_AlarmRef3
             // 
             this.svlbl_AlarmRef3.AlsoVarsReadOnly = true;
             this.svlbl_AlarmRef3.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmRef3.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmRef3.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRef3.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRef3.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_REF_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmRef3.ID = ((uint)(0u));
             this.svlbl_AlarmRef3.Location = new System.Drawing.Point(57, 35);
             this.svlbl_AlarmRef3.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmRef3.Name = "svlbl_AlarmRef3";
             this.svlbl_AlarmRef3.Project = null;
             this.svlbl_AlarmRef3.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmRef3.ReadOnly = false;
             this.svlbl_AlarmRef3.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmRef3.Space = ((uint)(1u));
             this.svlbl_AlarmRef3.TabIndex = 60;
             this.svlbl_AlarmRef3.Type = ((uint)(0u));
             // 
             // svlbl_AlarmRelRef3
             // 
             this.svlbl_AlarmRelRef3.AlsoVarsReadOnly = true;
             this.svlbl_AlarmRelRef3.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmRelRef3.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmRelRef3.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRelRef3.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRelRef3.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_REL_REF_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmRelRef3.ID = ((uint)(0u));
             this.svlbl_AlarmRelRef3.Location = new System.Drawing.Point(57, 63);
             this.svlbl_AlarmRelRef3.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmRelRef3.Name = "svlbl_AlarmRelRef3";
             this.svlbl_AlarmRelRef3.Project = null;
             this.svlbl_AlarmRelRef3.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmRelRef3.ReadOnly = false;
             this.svlbl_AlarmRelRef3.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmRelRef3.Space = ((uint)(1u));
             this.svlbl_AlarmRelRef3.TabIndex = 63;
             this.svlbl_AlarmRelRef3.Type = ((uint)(0u));
             // 
             // nTB_Alarm_3
             // 
             this.nTB_Alarm_3.AllowSpace = false;
             this.nTB_Alarm_3.Comma = ((uint)(0u));
             this.nTB_Alarm_3.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsAlarmPrcs, "I179_ALARM_REF_Comma_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Alarm_3.DataBindings.Add(new System.Windows.Forms.Binding("LimitControl", this.bsAlarmPrcs, "OffsetLimited_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Alarm_3.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_SOG_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Alarm_3.ForeColor = System.Drawing.Color.Black;
             this.nTB_Alarm_3.LimitControl = false;
             this.nTB_Alarm_3.Location = new System.Drawing.Point(57, 6);
             this.nTB_Alarm_3.Max = 65535;
             this.nTB_Alarm_3.Min = 0;
             this.nTB_Alarm_3.Name = "nTB_Alarm_3";
             this.nTB_Alarm_3.NumericValue = 0;
             this.nTB_Alarm_3.Size = new System.Drawing.Size(58, 21);
             this.nTB_Alarm_3.TabIndex = 36;
             this.nTB_Alarm_3.Tag = "nTB_Alarm_3 Min,Max = [Not Used] - Comma = 0";
             this.nTB_Alarm_3.Text = "0";
             this.nTB_Alarm_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_Alarm_3.TrunkInToLimit = false;
             // 
             // nTB_Hyst_3
             // 
             this.nTB_Hyst_3.AllowSpace = false;
             this.nTB_Hyst_3.Comma = ((uint)(0u));
             this.nTB_Hyst_3.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsAlarmPrcs, "I179_ALARM_REF_Comma_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Hyst_3.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_IST_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Hyst_3.ForeColor = System.Drawing.Color.Black;
             this.nTB_Hyst_3.LimitControl = true;
             this.nTB_Hyst_3.Location = new System.Drawing.Point(57, 92);
             this.nTB_Hyst_3.Max = 65535;
             this.nTB_Hyst_3.Min = 0;
             this.nTB_Hyst_3.Name = "nTB_Hyst_3";
             this.nTB_Hyst_3.NumericValue = 0;
             this.nTB_Hyst_3.Size = new System.Drawing.Size(63, 21);
             this.nTB_Hyst_3.TabIndex = 43;
             this.nTB_Hyst_3.Tag = "nTB_Hyst_3 Min,Max = [Not Used] - Comma = 0";
             this.nTB_Hyst_3.Text = "0";
             this.nTB_Hyst_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_Hyst_3.TrunkInToLimit = false;
             // 
             // nTB_AlarmDelayM_3
             // 
             this.nTB_AlarmDelayM_3.AllowSpace = false;
             this.nTB_AlarmDelayM_3.Comma = ((uint)(0u));
             this.nTB_AlarmDelayM_3.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_RIT_m_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_AlarmDelayM_3.ForeColor = System.Drawing.Color.Black;
             this.nTB_AlarmDelayM_3.LimitControl = true;
             this.nTB_AlarmDelayM_3.Location = new System.Drawing.Point(57, 121);
             this.nTB_AlarmDelayM_3.Max = 65535;
             this.nTB_AlarmDelayM_3.Min = 0;
             this.nTB_AlarmDelayM_3.Name = "nTB_AlarmDelayM_3";
             this.nTB_AlarmDelayM_3.NumericValue = 0;
             this.nTB_AlarmDelayM_3.Size = new System.Drawing.Size(34, 21);
             this.nTB_AlarmDelayM_3.TabIndex = 44;
             this.nTB_AlarmDelayM_3.Tag = "nTB_AlarmDelayM_3 Min,Max = [0|65535] - Comma = 0";
             this.nTB_AlarmDelayM_3.Text = "0";
             this.nTB_AlarmDelayM_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_AlarmDelayM_3.TrunkInToLimit = false;
             // 
             // nTB_AlarmDelayS_3
             // 
             this.nTB_AlarmDelayS_3.AllowSpace = false;
             this.nTB_AlarmDelayS_3.Comma = ((uint)(0u));
             this.nTB_AlarmDelayS_3.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_RIT_s_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_AlarmDelayS_3.ForeColor = System.Drawing.Color.Black;
             this.nTB_AlarmDelayS_3.LimitControl = true;
             this.nTB_AlarmDelayS_3.Location = new System.Drawing.Point(116, 121);
             this.nTB_AlarmDelayS_3.Max = 59;
             this.nTB_AlarmDelayS_3.Min = 0;
             this.nTB_AlarmDelayS_3.Name = "nTB_AlarmDelayS_3";
             this.nTB_AlarmDelayS_3.NumericValue = 0;
             this.nTB_AlarmDelayS_3.Size = new System.Drawing.Size(34, 21);
             this.nTB_AlarmDelayS_3.TabIndex = 46;
             this.nTB_AlarmDelayS_3.Tag = "nTB_AlarmDelayS_3 Min,Max = [Not Used] - Comma = 0";
             this.nTB_AlarmDelayS_3.Text = "0";
             this.nTB_AlarmDelayS_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_AlarmDelayS_3.TrunkInToLimit = false;
             // 
             // cButt_ON_3
             // 
             this.cButt_ON_3.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_ON_3.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_ON_3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_DIS_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_ON_3.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_ON_3.IntValue = 0;
             this.cButt_ON_3.Location = new System.Drawing.Point(10, 208);
             this.cButt_ON_3.Name = "cButt_ON_3";
             this.cButt_ON_3.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_ON_3.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_ON_3.OffText = "On EN";
             this.cButt_ON_3.OffValue = 0;
             this.cButt_ON_3.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_ON_3.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_ON_3.OnText = "On DIS";
             this.cButt_ON_3.OnValue = 0;
             this.cButt_ON_3.Size = new System.Drawing.Size(90, 30);
             this.cButt_ON_3.TabIndex = 48;
             this.cButt_ON_3.Text = "On EN";
             this.cButt_ON_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_ON_3.UseVisualStyleBackColor = false;
             // 
             // cButt_DirInv_3
             // 
             this.cButt_DirInv_3.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_DirInv_3.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_DirInv_3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_INV_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_DirInv_3.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_DirInv_3.IntValue = 0;
             this.cButt_DirInv_3.Location = new System.Drawing.Point(115, 208);
             this.cButt_DirInv_3.Name = "cButt_DirInv_3";
             this.cButt_DirInv_3.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_DirInv_3.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_DirInv_3.OffText = "Diretto";
             this.cButt_DirInv_3.OffValue = 0;
             this.cButt_DirInv_3.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_DirInv_3.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_DirInv_3.OnText = "Inverso";
             this.cButt_DirInv_3.OnValue = 0;
             this.cButt_DirInv_3.Size = new System.Drawing.Size(90, 30);
             this.cButt_DirInv_3.TabIndex = 49;
             this.cButt_DirInv_3.Text = "Diretto";
             this.cButt_DirInv_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_DirInv_3.UseVisualStyleBackColor = false;
             // 
             // cButt_AssRel_3
             // 
             this.cButt_AssRel_3.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_AssRel_3.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_AssRel_3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_REL_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_AssRel_3.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AssRel_3.IntValue = 0;
             this.cButt_AssRel_3.Location = new System.Drawing.Point(10, 242);
             this.cButt_AssRel_3.Name = "cButt_AssRel_3";
             this.cButt_AssRel_3.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_AssRel_3.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AssRel_3.OffText = "Assoluto";
             this.cButt_AssRel_3.OffValue = 0;
             this.cButt_AssRel_3.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_AssRel_3.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AssRel_3.OnText = "Relativo";
             this.cButt_AssRel_3.OnValue = 0;
             this.cButt_AssRel_3.Size = new System.Drawing.Size(90, 30);
             this.cButt_AssRel_3.TabIndex = 50;
             this.cButt_AssRel_3.Text = "Assoluto";
             this.cButt_AssRel_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_AssRel_3.UseVisualStyleBackColor = false;
             this.cButt_AssRel_3.CheckStateChanged += new System.EventHandler(this.cButt_AssRel_3_CheckStateChanged);
             // 
             // cButt_NormSimm_3
             // 
             this.cButt_NormSimm_3.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_NormSimm_3.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_NormSimm_3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_SIM_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_NormSimm_3.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_NormSimm_3.IntValue = 0;
             this.cButt_NormSimm_3.Location = new System.Drawing.Point(115, 242);
             this.cButt_NormSimm_3.Name = "cButt_NormSimm_3";
             this.cButt_NormSimm_3.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_NormSimm_3.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_NormSimm_3.OffText = "Normale";
             this.cButt_NormSimm_3.OffValue = 0;
             this.cButt_NormSimm_3.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_NormSimm_3.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_NormSimm_3.OnText = "Simmetrico";
             this.cButt_NormSimm_3.OnValue = 0;
             this.cButt_NormSimm_3.Size = new System.Drawing.Size(90, 30);
             this.cButt_NormSimm_3.TabIndex = 51;
             this.cButt_NormSimm_3.Text = "Normale";
             this.cButt_NormSimm_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_NormSimm_3.UseVisualStyleBackColor = false;
             this.cButt_NormSimm_3.CheckStateChanged += new System.EventHandler(this.cButt_NormSimm_3_CheckStateChanged);
             // 
             // cButt_AlarmEnable4
             // 
             this.cButt_AlarmEnable4.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_AlarmEnable4.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_AlarmEnable4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I175_ABIL_ALARM_PID_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_AlarmEnable4.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AlarmEnable4.IntValue = 0;
             this.cButt_AlarmEnable4.Location = new System.Drawing.Point(10, 277);
             this.cButt_AlarmEnable4.Name = "cButt_AlarmEnable4";
             this.cButt_AlarmEnable4.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_AlarmEnable4.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AlarmEnable4.OffText = "Enabled";
             this.cButt_AlarmEnable4.OffValue = 0;
             this.cButt_AlarmEnable4.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_AlarmEnable4.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AlarmEnable4.OnText = "Enabled";
             this.cButt_AlarmEnable4.OnValue = 0;
             this.cButt_AlarmEnable4.Size = new System.Drawing.Size(195, 23);
             this.cButt_AlarmEnable4.TabIndex = 59;
             this.cButt_AlarmEnable4.Text = "Enabled";
             this.cButt_AlarmEnable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_AlarmEnable4.UseVisualStyleBackColor = false;
             // 
             // svlbl_AlarmOut4
             // 
             this.svlbl_AlarmOut4.AlsoVarsReadOnly = false;
             this.svlbl_AlarmOut4.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmOut4.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmOut4.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmOut4.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmOut4.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_OUT_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmOut4.ID = ((uint)(0u));
             this.svlbl_AlarmOut4.Location = new System.Drawing.Point(57, 179);
             this.svlbl_AlarmOut4.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmOut4.Name = "svlbl_AlarmOut4";
             this.svlbl_AlarmOut4.Project = null;
             this.svlbl_AlarmOut4.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmOut4.ReadOnly = false;
             this.svlbl_AlarmOut4.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmOut4.Space = ((uint)(1u));
             this.svlbl_AlarmOut4.TabIndex = 62;
             this.svlbl_AlarmOut4.Type = ((uint)(0u));
             // 
             // svlbl_AlarmAL4
             // 
             this.svlbl_AlarmAL4.AlsoVarsReadOnly = false;
             this.svlbl_AlarmAL4.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmAL4.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmAL4.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmAL4.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmAL4.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_ALM_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmAL4.ID = ((uint)(0u));
             this.svlbl_AlarmAL4.Location = new System.Drawing.Point(57, 150);
             this.svlbl_AlarmAL4.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmAL4.Name = "svlbl_AlarmAL4";
             this.svlbl_AlarmAL4.Project = null;
             this.svlbl_AlarmAL4.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmAL4.ReadOnly = false;
             this.svlbl_AlarmAL4.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmAL4.Space = ((uint)(1u));
             this.svlbl_AlarmAL4.TabIndex = 61;
             this.svlbl_AlarmAL4.Type = ((uint)(0u));
             // 
             // svlbl_AlarmRef4
             // 
             this.svlbl_AlarmRef4.AlsoVarsReadOnly = true;
             this.svlbl_AlarmRef4.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmRef4.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmRef4.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRef4.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRef4.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_REF_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmRef4.ID = ((uint)(0u));
             this.svlbl_AlarmRef4.Location = new System.Drawing.Point(57, 35);
             this.svlbl_AlarmRef4.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmRef4.Name = "svlbl_AlarmRef4";
             this.svlbl_AlarmRef4.Project = null;
             this.svlbl_AlarmRef4.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmRef4.ReadOnly = false;
             this.svlbl_AlarmRef4.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmRef4.Space = ((uint)(1u));
             this.svlbl_AlarmRef4.TabIndex = 60;
             this.svlbl_AlarmRef4.Type = ((uint)(0u));
             // 
             // svlbl_AlarmRelRef4
             // 
             this.svlbl_AlarmRelRef4.AlsoVarsReadOnly = true;
             this.svlbl_AlarmRelRef4.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmRelRef4.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmRelRef4.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRelRef4.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmRelRef4.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_REL_REF_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_AlarmRelRef4.ID = ((uint)(0u));
             this.svlbl_AlarmRelRef4.Location = new System.Drawing.Point(57, 63);
             this.svlbl_AlarmRelRef4.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_AlarmRelRef4.Name = "svlbl_AlarmRelRef4";
             this.svlbl_AlarmRelRef4.Project = null;
             this.svlbl_AlarmRelRef4.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_AlarmRelRef4.ReadOnly = false;
             this.svlbl_AlarmRelRef4.Size = new System.Drawing.Size(152, 23);
             this.svlbl_AlarmRelRef4.Space = ((uint)(1u));
             this.svlbl_AlarmRelRef4.TabIndex = 63;
             this.svlbl_AlarmRelRef4.Type = ((uint)(0u));
             // 
             // nTB_Alarm_4
             // 
             this.nTB_Alarm_4.AllowSpace = false;
             this.nTB_Alarm_4.Comma = ((uint)(0u));
             this.nTB_Alarm_4.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsAlarmPrcs, "I179_ALARM_REF_Comma_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Alarm_4.DataBindings.Add(new System.Windows.Forms.Binding("LimitControl", this.bsAlarmPrcs, "OffsetLimited_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Alarm_4.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_SOG_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Alarm_4.ForeColor = System.Drawing.Color.Black;
             this.nTB_Alarm_4.LimitControl = false;
             this.nTB_Alarm_4.Location = new System.Drawing.Point(57, 6);
             this.nTB_Alarm_4.Max = 65535;
             this.nTB_Alarm_4.Min = 0;
             this.nTB_Alarm_4.Name = "nTB_Alarm_4";
             this.nTB_Alarm_4.NumericValue = 0;
             this.nTB_Alarm_4.Size = new System.Drawing.Size(58, 21);
             this.nTB_Alarm_4.TabIndex = 36;
             this.nTB_Alarm_4.Tag = "nTB_Alarm_4 Min,Max = [Not Used] - Comma = 0";
             this.nTB_Alarm_4.Text = "0";
             this.nTB_Alarm_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_Alarm_4.TrunkInToLimit = false;
             // 
             // nTB_Hyst_4
             // 
             this.nTB_Hyst_4.AllowSpace = false;
             this.nTB_Hyst_4.Comma = ((uint)(0u));
             this.nTB_Hyst_4.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsAlarmPrcs, "I179_ALARM_REF_Comma_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Hyst_4.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_IST_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_Hyst_4.ForeColor = System.Drawing.Color.Black;
             this.nTB_Hyst_4.LimitControl = true;
             this.nTB_Hyst_4.Location = new System.Drawing.Point(57, 92);
             this.nTB_Hyst_4.Max = 65535;
             this.nTB_Hyst_4.Min = 0;
             this.nTB_Hyst_4.Name = "nTB_Hyst_4";
             this.nTB_Hyst_4.NumericValue = 0;
             this.nTB_Hyst_4.Size = new System.Drawing.Size(63, 21);
             this.nTB_Hyst_4.TabIndex = 43;
             this.nTB_Hyst_4.Tag = "nTB_Hyst_4 Min,Max = [Not Used] - Comma = 0";
             this.nTB_Hyst_4.Text = "0";
             this.nTB_Hyst_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_Hyst_4.TrunkInToLimit = false;
             // 
             // nTB_AlarmDelayM_4
             // 
             this.nTB_AlarmDelayM_4.AllowSpace = false;
             this.nTB_AlarmDelayM_4.Comma = ((uint)(0u));
             this.nTB_AlarmDelayM_4.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_RIT_m_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_AlarmDelayM_4.ForeColor = System.Drawing.Color.Black;
             this.nTB_AlarmDelayM_4.LimitControl = true;
             this.nTB_AlarmDelayM_4.Location = new System.Drawing.Point(57, 121);
             this.nTB_AlarmDelayM_4.Max = 65535;
             this.nTB_AlarmDelayM_4.Min = 0;
             this.nTB_AlarmDelayM_4.Name = "nTB_AlarmDelayM_4";
             this.nTB_AlarmDelayM_4.NumericValue = 0;
             this.nTB_AlarmDelayM_4.Size = new System.Drawing.Size(34, 21);
             this.nTB_AlarmDelayM_4.TabIndex = 44;
             this.nTB_AlarmDelayM_4.Tag = "nTB_AlarmDelayM_4 Min,Max = [0|65535] - Comma = 0";
             this.nTB_AlarmDelayM_4.Text = "0";
             this.nTB_AlarmDelayM_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_AlarmDelayM_4.TrunkInToLimit = false;
             // 
             // nTB_AlarmDelayS_4
             // 
             this.nTB_AlarmDelayS_4.AllowSpace = false;
             this.nTB_AlarmDelayS_4.Comma = ((uint)(0u));
             this.nTB_AlarmDelayS_4.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_RIT_s_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_AlarmDelayS_4.ForeColor = System.Drawing.Color.Black;
             this.nTB_AlarmDelayS_4.LimitControl = true;
             this.nTB_AlarmDelayS_4.Location = new System.Drawing.Point(116, 121);
             this.nTB_AlarmDelayS_4.Max = 59;
             this.nTB_AlarmDelayS_4.Min = 0;
             this.nTB_AlarmDelayS_4.Name = "nTB_AlarmDelayS_4";
             this.nTB_AlarmDelayS_4.NumericValue = 0;
             this.nTB_AlarmDelayS_4.Size = new System.Drawing.Size(34, 21);
             this.nTB_AlarmDelayS_4.TabIndex = 46;
             this.nTB_AlarmDelayS_4.Tag = "nTB_AlarmDelayS_4 Min,Max = [Not Used] - Comma = 0";
             this.nTB_AlarmDelayS_4.Text = "0";
             this.nTB_AlarmDelayS_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_AlarmDelayS_4.TrunkInToLimit = false;
             // 
             // cButt_ON_4
             // 
             this.cButt_ON_4.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_ON_4.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_ON_4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_DIS_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_ON_4.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_ON_4.IntValue = 0;
             this.cButt_ON_4.Location = new System.Drawing.Point(10, 208);
             this.cButt_ON_4.Name = "cButt_ON_4";
             this.cButt_ON_4.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_ON_4.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_ON_4.OffText = "On EN";
             this.cButt_ON_4.OffValue = 0;
             this.cButt_ON_4.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_ON_4.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_ON_4.OnText = "On DIS";
             this.cButt_ON_4.OnValue = 0;
             this.cButt_ON_4.Size = new System.Drawing.Size(90, 30);
             this.cButt_ON_4.TabIndex = 48;
             this.cButt_ON_4.Text = "On EN";
             this.cButt_ON_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_ON_4.UseVisualStyleBackColor = false;
             // 
             // cButt_DirInv_4
             // 
             this.cButt_DirInv_4.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_DirInv_4.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_DirInv_4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_INV_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_DirInv_4.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_DirInv_4.IntValue = 0;
             this.cButt_DirInv_4.Location = new System.Drawing.Point(115, 208);
             this.cButt_DirInv_4.Name = "cButt_DirInv_4";
             this.cButt_DirInv_4.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_DirInv_4.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_DirInv_4.OffText = "Diretto";
             this.cButt_DirInv_4.OffValue = 0;
             this.cButt_DirInv_4.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_DirInv_4.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_DirInv_4.OnText = "Inverso";
             this.cButt_DirInv_4.OnValue = 0;
             this.cButt_DirInv_4.Size = new System.Drawing.Size(90, 30);
             this.cButt_DirInv_4.TabIndex = 49;
             this.cButt_DirInv_4.Text = "Diretto";
             this.cButt_DirInv_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_DirInv_4.UseVisualStyleBackColor = false;
             // 
             // cButt_AssRel_4
             // 
             this.cButt_AssRel_4.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_AssRel_4.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_AssRel_4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_REL_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_AssRel_4.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AssRel_4.IntValue = 0;
             this.cButt_AssRel_4.Location = new System.Drawing.Point(10, 242);
             this.cButt_AssRel_4.Name = "cButt_AssRel_4";
             this.cButt_AssRel_4.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_AssRel_4.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AssRel_4.OffText = "Assoluto";
             this.cButt_AssRel_4.OffValue = 0;
             this.cButt_AssRel_4.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_AssRel_4.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_AssRel_4.OnText = "Relativo";
             this.cButt_AssRel_4.OnValue = 0;
             this.cButt_AssRel_4.Size = new System.Drawing.Size(90, 30);
             this.cButt_AssRel_4.TabIndex = 50;
             this.cButt_AssRel_4.Text = "Assoluto";
             this.cButt_AssRel_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_AssRel_4.UseVisualStyleBackColor = false;
             this.cButt_AssRel_4.CheckStateChanged += new System.EventHandler(this.cButt_AssRel_4_CheckStateChanged);
             // 
             // cButt_NormSimm_4
             // 
             this.cButt_NormSimm_4.Appearance = System.Windows.Forms.Appearance.Button;
             this.cButt_NormSimm_4.BackColor = System.Drawing.SystemColors.Control;
             this.cButt_NormSimm_4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_SIM_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.cButt_NormSimm_4.ForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_NormSimm_4.IntValue = 0;
             this.cButt_NormSimm_4.Location = new System.Drawing.Point(115, 242);
             this.cButt_NormSimm_4.Name = "cButt_NormSimm_4";
             this.cButt_NormSimm_4.OffBackColor = System.Drawing.SystemColors.Control;
             this.cButt_NormSimm_4.OffForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_NormSimm_4.OffText = "Normale";
             this.cButt_NormSimm_4.OffValue = 0;
             this.cButt_NormSimm_4.OnBackColor = System.Drawing.Color.Lime;
             this.cButt_NormSimm_4.OnForeColor = System.Drawing.SystemColors.ControlText;
             this.cButt_NormSimm_4.OnText = "Simmetrico";
             this.cButt_NormSimm_4.OnValue = 0;
             this.cButt_NormSimm_4.Size = new System.Drawing.Size(90, 30);
             this.cButt_NormSimm_4.TabIndex = 51;
             this.cButt_NormSimm_4.Text = "Normale";
             this.cButt_NormSimm_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             this.cButt_NormSimm_4.UseVisualStyleBackColor = false;
             this.cButt_NormSimm_4.CheckStateChanged += new System.EventHandler(this.cButt_NormSimm_4_CheckStateChanged);
             // 
             // numericTextBox1
             // 
             this.numericTextBox1.AllowSpace = false;
             this.numericTextBox1.Comma = ((uint)(1u));
             this.numericTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.numericTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I248_LBA_THR", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.numericTextBox1.ForeColor = System.Drawing.Color.Black;
             this.numericTextBox1.LimitControl = true;
             this.numericTextBox1.Location = new System.Drawing.Point(35, 76);
             this.numericTextBox1.Max = 65535;
             this.numericTextBox1.Min = 0;
             this.numericTextBox1.Name = "numericTextBox1";
             this.numericTextBox1.NumericValue = 0;
             this.numericTextBox1.Size = new System.Drawing.Size(70, 21);
             this.numericTextBox1.TabIndex = 124;
             this.numericTextBox1.Tag = "nTB_Alarm02 Min,Max = [Not Used] - Comma = 1";
             this.numericTextBox1.Text = "0,0";
             this.numericTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.numericTextBox1.TrunkInToLimit = false;
             // 
             // nTB_LB_AlmMin
             // 
             this.nTB_LB_AlmMin.AllowSpace = false;
             this.nTB_LB_AlmMin.Comma = ((uint)(0u));
             this.nTB_LB_AlmMin.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I245_LBA_TIME_MIN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_LB_AlmMin.ForeColor = System.Drawing.Color.Black;
             this.nTB_LB_AlmMin.LimitControl = true;
             this.nTB_LB_AlmMin.Location = new System.Drawing.Point(169, 13);
             this.nTB_LB_AlmMin.Max = 65535;
             this.nTB_LB_AlmMin.Min = 0;
             this.nTB_LB_AlmMin.Name = "nTB_LB_AlmMin";
             this.nTB_LB_AlmMin.NumericValue = 0;
             this.nTB_LB_AlmMin.Size = new System.Drawing.Size(70, 21);
             this.nTB_LB_AlmMin.TabIndex = 123;
             this.nTB_LB_AlmMin.Tag = "nTB_LB_AlmMin Min,Max = [0|65535] - Comma = 0";
             this.nTB_LB_AlmMin.Text = "0";
             this.nTB_LB_AlmMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_LB_AlmMin.TrunkInToLimit = false;
             // 
             // svlbl_LBA_Out
             // 
             this.svlbl_LBA_Out.AlsoVarsReadOnly = false;
             this.svlbl_LBA_Out.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_LBA_Out.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_LBA_Out.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_LBA_Out.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_LBA_Out.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I244_LBA_DIG_OUT_VAR", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_LBA_Out.ID = ((uint)(0u));
             this.svlbl_LBA_Out.Location = new System.Drawing.Point(170, 105);
             this.svlbl_LBA_Out.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_LBA_Out.Name = "svlbl_LBA_Out";
             this.svlbl_LBA_Out.Project = null;
             this.svlbl_LBA_Out.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_LBA_Out.ReadOnly = false;
             this.svlbl_LBA_Out.Size = new System.Drawing.Size(250, 23);
             this.svlbl_LBA_Out.Space = ((uint)(1u));
             this.svlbl_LBA_Out.TabIndex = 122;
             this.svlbl_LBA_Out.Type = ((uint)(0u));
             // 
             // svlbl_LBA_Alm
             // 
             this.svlbl_LBA_Alm.AlsoVarsReadOnly = false;
             this.svlbl_LBA_Alm.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_LBA_Alm.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_LBA_Alm.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_LBA_Alm.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_LBA_Alm.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I243_LBA_ALARM_VAR", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.svlbl_LBA_Alm.ID = ((uint)(0u));
             this.svlbl_LBA_Alm.Location = new System.Drawing.Point(170, 75);
             this.svlbl_LBA_Alm.Margin = new System.Windows.Forms.Padding(0);
             this.svlbl_LBA_Alm.Name = "svlbl_LBA_Alm";
             this.svlbl_LBA_Alm.Project = null;
             this.svlbl_LBA_Alm.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
             this.svlbl_LBA_Alm.ReadOnly = false;
             this.svlbl_LBA_Alm.Size = new System.Drawing.Size(250, 23);
             this.svlbl_LBA_Alm.Space = ((uint)(1u));
             this.svlbl_LBA_Alm.TabIndex = 121;
             this.svlbl_LBA_Alm.Type = ((uint)(0u));
             // 
             // nTB_LB_AlmSec
             // 
             this.nTB_LB_AlmSec.AllowSpace = false;
             this.nTB_LB_AlmSec.Comma = ((uint)(0u));
             this.nTB_LB_AlmSec.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I246_LBA_TIME_SEC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.nTB_LB_AlmSec.ForeColor = System.Drawing.Color.Black;
             this.nTB_LB_AlmSec.LimitControl = true;
             this.nTB_LB_AlmSec.Location = new System.Drawing.Point(300, 12);
             this.nTB_LB_AlmSec.Max = 59;
             this.nTB_LB_AlmSec.Min = 0;
             this.nTB_LB_AlmSec.Name = "nTB_LB_AlmSec";
             this.nTB_LB_AlmSec.NumericValue = 0;
             this.nTB_LB_AlmSec.Size = new System.Drawing.Size(70, 21);
             this.nTB_LB_AlmSec.TabIndex = 113;
             this.nTB_LB_AlmSec.Tag = "nTB_LB_AlmSec Min,Max = [Not Used] - Comma = 0";
             this.nTB_LB_AlmSec.Text = "0";
             this.nTB_LB_AlmSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.nTB_LB_AlmSec.TrunkInToLimit = false;
             // 
             // numericTextBox6
             // 
             this.numericTextBox6.AllowSpace = false;
             this.numericTextBox6.Comma = ((uint)(1u));
             this.numericTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I247_LBA_POWER_OUT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
             this.numericTextBox6.ForeColor = System.Drawing.Color.Black;
             this.numericTextBox6.LimitControl = true;
             this.numericTextBox6.Location = new System.Drawing.Point(170, 40);
             this.numericTextBox6.Max = 1000;
             this.numericTextBox6.Min = -1000;
             this.numericTextBox6.Name = "numericTextBox6";
             this.numericTextBox6.NumericValue = 0;
             this.numericTextBox6.Size = new System.Drawing.Size(70, 21);
             this.numericTextBox6.TabIndex = 108;
             this.numericTextBox6.Tag = "numericTextBox6 Min,Max = [-1000|1000] - Comma = 1";
             this.numericTextBox6.Text = "0,0";
             this.numericTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.numericTextBox6.TrunkInToLimit = false;
             // 
             // svlbl_AlarmHBOut
             // 
             this.svlbl_AlarmHBOut.AlsoVarsReadOnly = false;
             this.svlbl_AlarmHBOut.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.svlbl_AlarmHBOut.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
             this.svlbl_AlarmHBOut.ColorButtonForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmHBOut.ColorForeSelected = System.Drawing.Color.Black;
             this.svlbl_AlarmHBOut.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I208_PID_AL_HB_DIG_OUT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion
    }
}
