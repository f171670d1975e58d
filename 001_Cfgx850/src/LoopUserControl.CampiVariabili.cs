/*
 * Lays out the alarm, heater-break, input/output and mode widgets of the loop configuration
 * control, binding most of them to bsLoop properties that update as soon as a value changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using System.Security.Permissions;
using System.Security.Cryptography;
using Comunication;
using GestioneFinestre;
using Gestione_Date;

namespace Cfg_x850
{
    /// <summary>
    /// Interfaccia per Configurazione Loop
    /// </summary>
    public partial class LoopUserControl : System.Windows.Forms.UserControl, Comunication.ILoopUserControl
    {
        #region Designer Code

        /// <summary>
        /// The low and high heater-break thresholds bound to each other, so each box's limit is the
        /// other's value and the low threshold cannot pass the high one.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // svlbl_AlarmAL3 
            this.svlbl_AlarmAL3.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_AlarmAL3.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_AlarmAL3.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmAL3.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmAL3.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_ALM_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_AlarmAL3.ID = ((uint)(0u));
            this.svlbl_AlarmAL3.Location = new System.Drawing.Point(57, 121);
            this.svlbl_AlarmAL3.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmAL3.Name = "svlbl_AlarmAL3";
            this.svlbl_AlarmAL3.Project = null;
            this.svlbl_AlarmAL3.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_AlarmAL3.ReadOnly = false;
            this.svlbl_AlarmAL3.Size = new System.Drawing.Size(155, 23);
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
            this.svlbl_AlarmRef3.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_REF_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_AlarmRef3.ID = ((uint)(0u));
            this.svlbl_AlarmRef3.Location = new System.Drawing.Point(57, 35);
            this.svlbl_AlarmRef3.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmRef3.Name = "svlbl_AlarmRef3";
            this.svlbl_AlarmRef3.Project = null;
            this.svlbl_AlarmRef3.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_AlarmRef3.ReadOnly = false;
            this.svlbl_AlarmRef3.Size = new System.Drawing.Size(155, 23);
            this.svlbl_AlarmRef3.Space = ((uint)(1u));
            this.svlbl_AlarmRef3.TabIndex = 60;
            this.svlbl_AlarmRef3.Type = ((uint)(0u));
            //
            // nTB_Alarm_3
            //
            this.nTB_Alarm_3.AllowSpace = false;
            this.nTB_Alarm_3.Comma = ((uint)(0u));
            this.nTB_Alarm_3.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I179_ALARM_REF_Comma_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm_3.DataBindings.Add(new System.Windows.Forms.Binding("LimitControl", this.bsLoop, "OffsetLimited_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm_3.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_SOG_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm_3.ForeColor = System.Drawing.Color.Black;
            this.nTB_Alarm_3.LimitControl = false;
            this.nTB_Alarm_3.Location = new System.Drawing.Point(57, 6);
            this.nTB_Alarm_3.Max = ((int)(65535));
            this.nTB_Alarm_3.Min = ((int)(0));
            this.nTB_Alarm_3.Name = "nTB_Alarm_3";
            this.nTB_Alarm_3.NumericValue = ((int)(0));
            this.nTB_Alarm_3.Size = new System.Drawing.Size(58, 21);
            this.nTB_Alarm_3.TabIndex = 36;
            this.nTB_Alarm_3.Tag = "nTB_Alarm_3 Min,Max = [Not Used] - Comma = 0";
            this.nTB_Alarm_3.Text = "0";
            this.nTB_Alarm_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // nTB_Hyst_3
            //
            this.nTB_Hyst_3.AllowSpace = false;
            this.nTB_Hyst_3.Comma = ((uint)(0u));
            this.nTB_Hyst_3.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I179_ALARM_REF_Comma_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Hyst_3.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_IST_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Hyst_3.ForeColor = System.Drawing.Color.Black;
            this.nTB_Hyst_3.LimitControl = true;
            this.nTB_Hyst_3.Location = new System.Drawing.Point(57, 63);
            this.nTB_Hyst_3.Max = ((int)(65535));
            this.nTB_Hyst_3.Min = ((int)(0));
            this.nTB_Hyst_3.Name = "nTB_Hyst_3";
            this.nTB_Hyst_3.NumericValue = ((int)(0));
            this.nTB_Hyst_3.Size = new System.Drawing.Size(63, 21);
            this.nTB_Hyst_3.TabIndex = 43;
            this.nTB_Hyst_3.Tag = "nTB_Hyst_3 Min,Max = [Not Used] - Comma = 0";
            this.nTB_Hyst_3.Text = "0";
            this.nTB_Hyst_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // nTB_AlarmDelayM_3
            //
            this.nTB_AlarmDelayM_3.AllowSpace = false;
            this.nTB_AlarmDelayM_3.Comma = ((uint)(0u));
            this.nTB_AlarmDelayM_3.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_RIT_m_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_AlarmDelayM_3.ForeColor = System.Drawing.Color.Black;
            this.nTB_AlarmDelayM_3.LimitControl = false;
            this.nTB_AlarmDelayM_3.Location = new System.Drawing.Point(57, 92);
            this.nTB_AlarmDelayM_3.Max = ((int)(0));
            this.nTB_AlarmDelayM_3.Min = ((int)(0));
            this.nTB_AlarmDelayM_3.Name = "nTB_AlarmDelayM_3";
            this.nTB_AlarmDelayM_3.NumericValue = ((int)(0));
            this.nTB_AlarmDelayM_3.Size = new System.Drawing.Size(34, 21);
            this.nTB_AlarmDelayM_3.TabIndex = 44;
            this.nTB_AlarmDelayM_3.Tag = "nTB_AlarmDelayM_3 Min,Max = [Not Used] - Comma = 0";
            this.nTB_AlarmDelayM_3.Text = "0";
            this.nTB_AlarmDelayM_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // nTB_AlarmDelayS_3
            //
            this.nTB_AlarmDelayS_3.AllowSpace = false;
            this.nTB_AlarmDelayS_3.Comma = ((uint)(0u));
            this.nTB_AlarmDelayS_3.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_RIT_s_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_AlarmDelayS_3.ForeColor = System.Drawing.Color.Black;
            this.nTB_AlarmDelayS_3.LimitControl = true;
            this.nTB_AlarmDelayS_3.Location = new System.Drawing.Point(116, 92);
            this.nTB_AlarmDelayS_3.Max = ((int)(59));
            this.nTB_AlarmDelayS_3.Min = ((int)(0));
            this.nTB_AlarmDelayS_3.Name = "nTB_AlarmDelayS_3";
            this.nTB_AlarmDelayS_3.NumericValue = ((int)(0));
            this.nTB_AlarmDelayS_3.Size = new System.Drawing.Size(34, 21);
            this.nTB_AlarmDelayS_3.TabIndex = 46;
            this.nTB_AlarmDelayS_3.Tag = "nTB_AlarmDelayS_3 Min,Max = [Not Used] - Comma = 0";
            this.nTB_AlarmDelayS_3.Text = "0";
            this.nTB_AlarmDelayS_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // cButt_ON_3
            //
            this.cButt_ON_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_ON_3.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_ON_3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_DIS_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_ON_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_ON_3.IntValue = ((int)(0));
            this.cButt_ON_3.Location = new System.Drawing.Point(10, 179);
            this.cButt_ON_3.Name = "cButt_ON_3";
            this.cButt_ON_3.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_ON_3.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_ON_3.OffText = "On EN";
            this.cButt_ON_3.OffValue = ((int)(0));
            this.cButt_ON_3.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_ON_3.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_ON_3.OnText = "On DIS";
            this.cButt_ON_3.OnValue = ((int)(0));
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
            this.cButt_DirInv_3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_INV_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_DirInv_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DirInv_3.IntValue = ((int)(0));
            this.cButt_DirInv_3.Location = new System.Drawing.Point(115, 179);
            this.cButt_DirInv_3.Name = "cButt_DirInv_3";
            this.cButt_DirInv_3.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_DirInv_3.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DirInv_3.OffText = "Diretto";
            this.cButt_DirInv_3.OffValue = ((int)(0));
            this.cButt_DirInv_3.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_DirInv_3.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DirInv_3.OnText = "Inverso";
            this.cButt_DirInv_3.OnValue = ((int)(0));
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
            this.cButt_AssRel_3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_REL_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_AssRel_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AssRel_3.IntValue = ((int)(0));
            this.cButt_AssRel_3.Location = new System.Drawing.Point(10, 213);
            this.cButt_AssRel_3.Name = "cButt_AssRel_3";
            this.cButt_AssRel_3.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AssRel_3.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AssRel_3.OffText = "Assoluto";
            this.cButt_AssRel_3.OffValue = ((int)(0));
            this.cButt_AssRel_3.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_AssRel_3.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AssRel_3.OnText = "Relativo";
            this.cButt_AssRel_3.OnValue = ((int)(0));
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
            this.cButt_NormSimm_3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_SIM_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_NormSimm_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_NormSimm_3.IntValue = ((int)(0));
            this.cButt_NormSimm_3.Location = new System.Drawing.Point(115, 213);
            this.cButt_NormSimm_3.Name = "cButt_NormSimm_3";
            this.cButt_NormSimm_3.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_NormSimm_3.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_NormSimm_3.OffText = "Normale";
            this.cButt_NormSimm_3.OffValue = ((int)(0));
            this.cButt_NormSimm_3.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_NormSimm_3.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_NormSimm_3.OnText = "Simmetrico";
            this.cButt_NormSimm_3.OnValue = ((int)(0));
            this.cButt_NormSimm_3.Size = new System.Drawing.Size(90, 30);
            this.cButt_NormSimm_3.TabIndex = 51;
            this.cButt_NormSimm_3.Text = "Normale";
            this.cButt_NormSimm_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_NormSimm_3.UseVisualStyleBackColor = false;
            this.cButt_NormSimm_3.CheckStateChanged += new System.EventHandler(this.cButt_NormSimm_3_CheckStateChanged);
            //
            // svlbl_AlarmHBOut
            //
            this.svlbl_AlarmHBOut.AlsoVarsReadOnly = false;
            this.svlbl_AlarmHBOut.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_AlarmHBOut.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_AlarmHBOut.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmHBOut.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmHBOut.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I208_PID_AL_HB_DIG_OUT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_AlarmHBOut.ID = ((uint)(0u));
            this.svlbl_AlarmHBOut.Location = new System.Drawing.Point(190, 90);
            this.svlbl_AlarmHBOut.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmHBOut.Name = "svlbl_AlarmHBOut";
            this.svlbl_AlarmHBOut.Project = null;
            this.svlbl_AlarmHBOut.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_AlarmHBOut.ReadOnly = false;
            this.svlbl_AlarmHBOut.Size = new System.Drawing.Size(250, 23);
            this.svlbl_AlarmHBOut.Space = ((uint)(1u));
            this.svlbl_AlarmHBOut.TabIndex = 122;
            this.svlbl_AlarmHBOut.Type = ((uint)(0u));
            //
            // nTB_TA1
            //
            this.nTB_TA1.AllowSpace = false;
            this.nTB_TA1.Comma = ((uint)(0u));
            this.nTB_TA1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I204_CFG_PID_HB_INPUT_NUMBER_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_TA1.ForeColor = System.Drawing.Color.Black;
            this.nTB_TA1.LimitControl = true;
            this.nTB_TA1.Location = new System.Drawing.Point(160, 5);
            this.nTB_TA1.Max = ((int)(2));
            this.nTB_TA1.Min = ((int)(0));
            this.nTB_TA1.Name = "nTB_TA1";
            this.nTB_TA1.NumericValue = ((int)(0));
            this.nTB_TA1.Size = new System.Drawing.Size(70, 21);
            this.nTB_TA1.TabIndex = 103;
            this.nTB_TA1.Tag = "nTB_TA1 Min,Max = [Not Used] - Comma = 0";
            this.nTB_TA1.Text = "0";
            this.nTB_TA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // svlbl_AlarmHBAl
            //
            this.svlbl_AlarmHBAl.AlsoVarsReadOnly = false;
            this.svlbl_AlarmHBAl.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_AlarmHBAl.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_AlarmHBAl.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmHBAl.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmHBAl.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I207_PID_AL_HB_ALARM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_AlarmHBAl.ID = ((uint)(0u));
            this.svlbl_AlarmHBAl.Location = new System.Drawing.Point(190, 65);
            this.svlbl_AlarmHBAl.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmHBAl.Name = "svlbl_AlarmHBAl";
            this.svlbl_AlarmHBAl.Project = null;
            this.svlbl_AlarmHBAl.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_AlarmHBAl.ReadOnly = false;
            this.svlbl_AlarmHBAl.Size = new System.Drawing.Size(250, 23);
            this.svlbl_AlarmHBAl.Space = ((uint)(1u));
            this.svlbl_AlarmHBAl.TabIndex = 121;
            this.svlbl_AlarmHBAl.Type = ((uint)(0u));
            //
            // nTB_Alarm01
            //
            this.nTB_Alarm01.AllowSpace = false;
            this.nTB_Alarm01.Comma = ((uint)(1u));
            this.nTB_Alarm01.DataBindings.Add(new System.Windows.Forms.Binding("Max", this.bsLoop, "I201_PID_AL_HB_HIG_ON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm01.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I203_PID_AL_HB_LOW_ON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm01.ForeColor = System.Drawing.Color.Black;
            this.nTB_Alarm01.LimitControl = true;
            this.nTB_Alarm01.Location = new System.Drawing.Point(315, 5);
            this.nTB_Alarm01.Max = ((int)(0));
            this.nTB_Alarm01.Min = ((int)(0));
            this.nTB_Alarm01.Name = "nTB_Alarm01";
            this.nTB_Alarm01.NumericValue = ((int)(0));
            this.nTB_Alarm01.Size = new System.Drawing.Size(70, 21);
            this.nTB_Alarm01.TabIndex = 107;
            this.nTB_Alarm01.Tag = "nTB_Alarm01 Min,Max = [Not Used] - Comma = 1";
            this.nTB_Alarm01.Text = "0,0";
            this.nTB_Alarm01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Alarm01.TestoApplicato += new NumericTextBox.TestoApplicatoEventHandler(this.nTB_Alarm01_TestoApplicato);
            //
            // nTB_Alarm03
            //
            this.nTB_Alarm03.AllowSpace = false;
            this.nTB_Alarm03.Comma = ((uint)(0u));
            this.nTB_Alarm03.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I206_PID_AL_HB_TIME_SET", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm03.ForeColor = System.Drawing.Color.Black;
            this.nTB_Alarm03.LimitControl = false;
            this.nTB_Alarm03.Location = new System.Drawing.Point(495, 3);
            this.nTB_Alarm03.Max = ((int)(0));
            this.nTB_Alarm03.Min = ((int)(0));
            this.nTB_Alarm03.Name = "nTB_Alarm03";
            this.nTB_Alarm03.NumericValue = ((int)(0));
            this.nTB_Alarm03.Size = new System.Drawing.Size(70, 21);
            this.nTB_Alarm03.TabIndex = 113;
            this.nTB_Alarm03.Tag = "nTB_Alarm03 Min,Max = [Not Used] - Comma = 0";
            this.nTB_Alarm03.Text = "0";
            this.nTB_Alarm03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // nTB_Alarm04
            //
            this.nTB_Alarm04.AllowSpace = false;
            this.nTB_Alarm04.Comma = ((uint)(1u));
            this.nTB_Alarm04.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I200_PID_AL_HB_HI_OFF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm04.ForeColor = System.Drawing.Color.Black;
            this.nTB_Alarm04.LimitControl = false;
            this.nTB_Alarm04.Location = new System.Drawing.Point(495, 30);
            this.nTB_Alarm04.Max = ((int)(0));
            this.nTB_Alarm04.Min = ((int)(0));
            this.nTB_Alarm04.Name = "nTB_Alarm04";
            this.nTB_Alarm04.NumericValue = ((int)(0));
            this.nTB_Alarm04.Size = new System.Drawing.Size(70, 21);
            this.nTB_Alarm04.TabIndex = 114;
            this.nTB_Alarm04.Tag = "nTB_Alarm04 Min,Max = [Not Used] - Comma = 1";
            this.nTB_Alarm04.Text = "0,0";
            this.nTB_Alarm04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // nTB_TA2
            //
            this.nTB_TA2.AllowSpace = false;
            this.nTB_TA2.Comma = ((uint)(0u));
            this.nTB_TA2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I205_CFG_PID_HB_INPUT_NUMBER_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_TA2.ForeColor = System.Drawing.Color.Black;
            this.nTB_TA2.LimitControl = true;
            this.nTB_TA2.Location = new System.Drawing.Point(160, 30);
            this.nTB_TA2.Max = ((int)(2));
            this.nTB_TA2.Min = ((int)(0));
            this.nTB_TA2.Name = "nTB_TA2";
            this.nTB_TA2.NumericValue = ((int)(0));
            this.nTB_TA2.Size = new System.Drawing.Size(70, 21);
            this.nTB_TA2.TabIndex = 104;
            this.nTB_TA2.Tag = "nTB_TA2 Min,Max = [Not Used] - Comma = 0";
            this.nTB_TA2.Text = "0";
            this.nTB_TA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // nTB_Alarm02
            //
            this.nTB_Alarm02.AllowSpace = false;
            this.nTB_Alarm02.Comma = ((uint)(1u));
            this.nTB_Alarm02.DataBindings.Add(new System.Windows.Forms.Binding("Min", this.bsLoop, "I203_PID_AL_HB_LOW_ON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm02.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I201_PID_AL_HB_HIG_ON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm02.ForeColor = System.Drawing.Color.Black;
            this.nTB_Alarm02.LimitControl = true;
            this.nTB_Alarm02.Location = new System.Drawing.Point(315, 30);
            this.nTB_Alarm02.Max = ((int)(65535));
            this.nTB_Alarm02.Min = ((int)(0));
            this.nTB_Alarm02.Name = "nTB_Alarm02";
            this.nTB_Alarm02.NumericValue = ((int)(0));
            this.nTB_Alarm02.Size = new System.Drawing.Size(70, 21);
            this.nTB_Alarm02.TabIndex = 108;
            this.nTB_Alarm02.Tag = "nTB_Alarm02 Min,Max = [Not Used] - Comma = 1";
            this.nTB_Alarm02.Text = "0,0";
            this.nTB_Alarm02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Alarm02.TestoApplicato += new NumericTextBox.TestoApplicatoEventHandler(this.nTB_Alarm02_TestoApplicato);
            //
            // pPBIMode1
            //
            this.pPBIMode1.DataBindings.Add(new System.Windows.Forms.Binding("Index", this.bsLoop, "ModeCascadeRatio", true));
            this.pPBIMode1.Index = -1;
            this.pPBIMode1.ListImage = null;
            this.pPBIMode1.Location = new System.Drawing.Point(220, 0);
            this.pPBIMode1.Name = "pPBIMode1";
            this.pPBIMode1.Size = new System.Drawing.Size(335, 127);
            this.pPBIMode1.TabIndex = 8;
            this.pPBIMode1.TabStop = false;
            //
            // pPBIMode2
            //
            this.pPBIMode2.DataBindings.Add(new System.Windows.Forms.Binding("Index", this.bsLoop, "ModeValve", true));
            this.pPBIMode2.Index = -1;
            this.pPBIMode2.ListImage = null;
            this.pPBIMode2.Location = new System.Drawing.Point(220, 127);
            this.pPBIMode2.Name = "pPBIMode2";
            this.pPBIMode2.Size = new System.Drawing.Size(335, 85);
            this.pPBIMode2.TabIndex = 9;
            this.pPBIMode2.TabStop = false;
            //
            // svlbl_Out3
            //
            this.svlbl_Out3.AlsoVarsReadOnly = true;
            this.svlbl_Out3.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_Out3.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_Out3.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_Out3.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_Out3.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I105_COOL_DIG_OUT_Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_Out3.ID = ((uint)(0u));
            this.svlbl_Out3.Location = new System.Drawing.Point(405, 280);
            this.svlbl_Out3.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_Out3.Name = "svlbl_Out3";
            this.svlbl_Out3.Project = null;
            this.svlbl_Out3.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_Out3.ReadOnly = false;
            this.svlbl_Out3.Size = new System.Drawing.Size(140, 23);
            this.svlbl_Out3.Space = ((uint)(1u));
            this.svlbl_Out3.TabIndex = 88;
            this.svlbl_Out3.Type = ((uint)(0u));
            //
            // svlbl_Out2
            //
            this.svlbl_Out2.AlsoVarsReadOnly = true;
            this.svlbl_Out2.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_Out2.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_Out2.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_Out2.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_Out2.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I104_HEAT_DIG_OUT_Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_Out2.ID = ((uint)(0u));
            this.svlbl_Out2.Location = new System.Drawing.Point(405, 250);
            this.svlbl_Out2.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_Out2.Name = "svlbl_Out2";
            this.svlbl_Out2.Project = null;
            this.svlbl_Out2.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_Out2.ReadOnly = false;
            this.svlbl_Out2.Size = new System.Drawing.Size(140, 23);
            this.svlbl_Out2.Space = ((uint)(1u));
            this.svlbl_Out2.TabIndex = 87;
            this.svlbl_Out2.Type = ((uint)(0u));
            //
            // svlbl_In1
            //
            this.svlbl_In1.AlsoVarsReadOnly = true;
            this.svlbl_In1.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_In1.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_In1.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_In1.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_In1.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I101_PV_Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_In1.ID = ((uint)(0u));
            this.svlbl_In1.Location = new System.Drawing.Point(75, 5);
            this.svlbl_In1.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_In1.Name = "svlbl_In1";
            this.svlbl_In1.Project = null;
            this.svlbl_In1.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_In1.ReadOnly = false;
            this.svlbl_In1.Size = new System.Drawing.Size(140, 23);
            this.svlbl_In1.Space = ((uint)(1u));
            this.svlbl_In1.TabIndex = 83;
            this.svlbl_In1.Type = ((uint)(0u));
            //
            // svlbl_In3
            //
            this.svlbl_In3.AlsoVarsReadOnly = true;
            this.svlbl_In3.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_In3.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_In3.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_In3.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_In3.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I199_PV_RATIO_Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_In3.ID = ((uint)(0u));
            this.svlbl_In3.Location = new System.Drawing.Point(75, 65);
            this.svlbl_In3.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_In3.Name = "svlbl_In3";
            this.svlbl_In3.Project = null;
            this.svlbl_In3.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_In3.ReadOnly = false;
            this.svlbl_In3.Size = new System.Drawing.Size(140, 23);
            this.svlbl_In3.Space = ((uint)(1u));
            this.svlbl_In3.TabIndex = 84;
            this.svlbl_In3.Type = ((uint)(0u));
            //
            // svlbl_Out1
            //
            this.svlbl_Out1.AlsoVarsReadOnly = true;
            this.svlbl_Out1.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_Out1.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_Out1.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_Out1.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_Out1.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I103_AN_OUT_Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_Out1.ID = ((uint)(0u));
            this.svlbl_Out1.Location = new System.Drawing.Point(405, 220);
            this.svlbl_Out1.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_Out1.Name = "svlbl_Out1";
            this.svlbl_Out1.Project = null;
            this.svlbl_Out1.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_Out1.ReadOnly = false;
            this.svlbl_Out1.Size = new System.Drawing.Size(140, 23);
            this.svlbl_Out1.Space = ((uint)(1u));
            this.svlbl_Out1.TabIndex = 86;
            this.svlbl_Out1.Type = ((uint)(0u));
            //
            // svlbl_In4
            //
            this.svlbl_In4.AlsoVarsReadOnly = true;
            this.svlbl_In4.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_In4.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_In4.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_In4.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_In4.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I195_CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_In4.ID = ((uint)(0u));
            this.svlbl_In4.Location = new System.Drawing.Point(75, 160);
            this.svlbl_In4.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_In4.Name = "svlbl_In4";
            this.svlbl_In4.Project = null;
            this.svlbl_In4.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_In4.ReadOnly = false;
            this.svlbl_In4.Size = new System.Drawing.Size(140, 23);
            this.svlbl_In4.Space = ((uint)(1u));
            this.svlbl_In4.TabIndex = 85;
            this.svlbl_In4.Type = ((uint)(0u));

            //
            // nTB_In2
            //
            this.nTB_In2.AllowSpace = false;
            this.nTB_In2.Comma = ((uint)(0u));
            this.nTB_In2.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_In2.DataBindings.Add(new System.Windows.Forms.Binding("Max", this.bsLoop, "I152_HIL_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_In2.DataBindings.Add(new System.Windows.Forms.Binding("Min", this.bsLoop, "I151_LOL_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_In2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I000_PID_SP_D", true));
            this.nTB_In2.ForeColor = System.Drawing.Color.Black;
            this.nTB_In2.LimitControl = false;
            this.nTB_In2.Location = new System.Drawing.Point(75, 35);
            this.nTB_In2.Max = ((int)(0));
            this.nTB_In2.Min = ((int)(0));
            this.nTB_In2.Name = "nTB_In2";
            this.nTB_In2.NumericValue = ((int)(0));
            this.nTB_In2.Size = new System.Drawing.Size(140, 21);
            this.nTB_In2.TabIndex = 74;
            this.nTB_In2.Tag = "nTB_In2 Min,Max = [Not Used] - Comma = 0";
            this.nTB_In2.Text = "0";
            //
            // nTB_In2_Ratio
            //
            this.nTB_In2_Ratio.AllowSpace = false;
            this.nTB_In2_Ratio.Comma = ((uint)(0));
            this.nTB_In2_Ratio.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I000_PID_SP_RATIO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_In2_Ratio.ForeColor = System.Drawing.Color.Black;
            this.nTB_In2_Ratio.LimitControl = true;
            this.nTB_In2_Ratio.Location = new System.Drawing.Point(75, 35);
            this.nTB_In2_Ratio.Max = ((int)(10000));
            this.nTB_In2_Ratio.Min = ((int)(-10000));
            this.nTB_In2_Ratio.Name = "nTB_In2_Ratio";
            this.nTB_In2_Ratio.NumericValue = ((int)(0));
            this.nTB_In2_Ratio.Size = new System.Drawing.Size(140, 21);
            this.nTB_In2_Ratio.TabIndex = 82;
            this.nTB_In2_Ratio.Tag = "nTB_In2_Ratio Min,Max = [Not Used] - Comma = 0";
            this.nTB_In2_Ratio.Text = "0,00";
            //
            // pBI_Valve
            //
            this.pBI_Valve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBI_Valve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBI_Valve.DataBindings.Add(new System.Windows.Forms.Binding("Index", this.bsLoop, "ModeValve", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pBI_Valve.Index = -1;
            this.pBI_Valve.ListImage = null;
            this.pBI_Valve.Location = new System.Drawing.Point(830, 0);
            this.pBI_Valve.Name = "pBI_Valve";
            this.pBI_Valve.Size = new System.Drawing.Size(34, 34);
            this.pBI_Valve.TabIndex = 57;
            this.pBI_Valve.TabStop = false;
            //
            // pBI_CascadeRatio
            //
            this.pBI_CascadeRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBI_CascadeRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBI_CascadeRatio.DataBindings.Add(new System.Windows.Forms.Binding("Index", this.bsLoop, "ModeCascadeRatio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pBI_CascadeRatio.Index = -1;
            this.pBI_CascadeRatio.ListImage = null;
            this.pBI_CascadeRatio.Location = new System.Drawing.Point(790, 0);
            this.pBI_CascadeRatio.Name = "pBI_CascadeRatio";
            this.pBI_CascadeRatio.Size = new System.Drawing.Size(34, 34);
            this.pBI_CascadeRatio.TabIndex = 56;
            this.pBI_CascadeRatio.TabStop = false;
            //
            // cButt_LoopEnable
            //
            this.cButt_LoopEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_LoopEnable.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_LoopEnable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_LoopEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_LoopEnable.IntValue = ((int)(0));
            this.cButt_LoopEnable.Location = new System.Drawing.Point(10, 5);
            this.cButt_LoopEnable.Name = "cButt_LoopEnable";
            this.cButt_LoopEnable.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_LoopEnable.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_LoopEnable.OffText = "Enabled";
            this.cButt_LoopEnable.OffValue = ((int)(0));
            this.cButt_LoopEnable.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_LoopEnable.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_LoopEnable.OnText = "Enabled";
            this.cButt_LoopEnable.OnValue = ((int)(1));
            this.cButt_LoopEnable.Size = new System.Drawing.Size(102, 23);
            this.cButt_LoopEnable.TabIndex = 54;
            this.cButt_LoopEnable.Text = "Enabled";
            this.cButt_LoopEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_LoopEnable.UseVisualStyleBackColor = false;
            //
            // cButt_AllHb
            //
            this.cButt_AllHb.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AllHb.AutoCheck = false;
            this.cButt_AllHb.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_AllHb.Enabled = false;
            this.cButt_AllHb.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cButt_AllHb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_AllHb.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_AllHb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AllHb.IntValue = ((int)(0));
            this.cButt_AllHb.Location = new System.Drawing.Point(500, 6);
            this.cButt_AllHb.Name = "cButt_AllHb";
            this.cButt_AllHb.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AllHb.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AllHb.OffText = "4";
            this.cButt_AllHb.OffValue = ((int)(0));
            this.cButt_AllHb.OnBackColor = System.Drawing.Color.Red;
            this.cButt_AllHb.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AllHb.OnText = "4";
            this.cButt_AllHb.OnValue = ((int)(0));
            this.cButt_AllHb.Size = new System.Drawing.Size(32, 25);
            this.cButt_AllHb.TabIndex = 77;
            this.cButt_AllHb.Text = "HB";
            this.cButt_AllHb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AllHb.UseVisualStyleBackColor = false;
            //
            // cButt_CoolBottom
            //
            this.cButt_CoolBottom.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_CoolBottom.AutoCheck = false;
            this.cButt_CoolBottom.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_CoolBottom.Enabled = false;
            this.cButt_CoolBottom.FlatAppearance.CheckedBackColor = System.Drawing.Color.Turquoise;
            this.cButt_CoolBottom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_CoolBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_CoolBottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CoolBottom.IntValue = ((int)(0));
            this.cButt_CoolBottom.Location = new System.Drawing.Point(289, 6);
            this.cButt_CoolBottom.Name = "cButt_CoolBottom";
            this.cButt_CoolBottom.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_CoolBottom.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CoolBottom.OffText = "";
            this.cButt_CoolBottom.OffValue = ((int)(0));
            this.cButt_CoolBottom.OnBackColor = System.Drawing.Color.Turquoise;
            this.cButt_CoolBottom.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CoolBottom.OnText = "";
            this.cButt_CoolBottom.OnValue = ((int)(0));
            this.cButt_CoolBottom.Size = new System.Drawing.Size(25, 25);
            this.cButt_CoolBottom.TabIndex = 76;
            this.cButt_CoolBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_CoolBottom.UseVisualStyleBackColor = false;
            //
            // cButt_HeatBottom
            //
            this.cButt_HeatBottom.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_HeatBottom.AutoCheck = false;
            this.cButt_HeatBottom.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_HeatBottom.Enabled = false;
            this.cButt_HeatBottom.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cButt_HeatBottom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_HeatBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_HeatBottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HeatBottom.IntValue = ((int)(0));
            this.cButt_HeatBottom.Location = new System.Drawing.Point(265, 6);
            this.cButt_HeatBottom.Name = "cButt_HeatBottom";
            this.cButt_HeatBottom.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_HeatBottom.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HeatBottom.OffText = "";
            this.cButt_HeatBottom.OffValue = ((int)(0));
            this.cButt_HeatBottom.OnBackColor = System.Drawing.Color.Red;
            this.cButt_HeatBottom.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HeatBottom.OnText = "";
            this.cButt_HeatBottom.OnValue = ((int)(0));
            this.cButt_HeatBottom.Size = new System.Drawing.Size(25, 25);
            this.cButt_HeatBottom.TabIndex = 75;
            this.cButt_HeatBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_HeatBottom.UseVisualStyleBackColor = false;
            //
            // cButt_All4
            //
            this.cButt_All4.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_All4.AutoCheck = false;
            this.cButt_All4.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_All4.Enabled = false;
            this.cButt_All4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cButt_All4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_All4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_All4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All4.IntValue = ((int)(0));
            this.cButt_All4.Location = new System.Drawing.Point(466, 6);
            this.cButt_All4.Name = "cButt_All4";
            this.cButt_All4.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_All4.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All4.OffText = "4";
            this.cButt_All4.OffValue = ((int)(0));
            this.cButt_All4.OnBackColor = System.Drawing.Color.Red;
            this.cButt_All4.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All4.OnText = "4";
            this.cButt_All4.OnValue = ((int)(0));
            this.cButt_All4.Size = new System.Drawing.Size(25, 25);
            this.cButt_All4.TabIndex = 70;
            this.cButt_All4.Text = "4";
            this.cButt_All4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_All4.UseVisualStyleBackColor = false;
            //
            // cButt_All3
            //
            this.cButt_All3.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_All3.AutoCheck = false;
            this.cButt_All3.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_All3.Enabled = false;
            this.cButt_All3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cButt_All3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_All3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_All3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All3.IntValue = ((int)(0));
            this.cButt_All3.Location = new System.Drawing.Point(440, 6);
            this.cButt_All3.Name = "cButt_All3";
            this.cButt_All3.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_All3.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All3.OffText = "3";
            this.cButt_All3.OffValue = ((int)(0));
            this.cButt_All3.OnBackColor = System.Drawing.Color.Red;
            this.cButt_All3.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All3.OnText = "3";
            this.cButt_All3.OnValue = ((int)(0));
            this.cButt_All3.Size = new System.Drawing.Size(25, 25);
            this.cButt_All3.TabIndex = 69;
            this.cButt_All3.Text = "3";
            this.cButt_All3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_All3.UseVisualStyleBackColor = false;
            //
            // cButt_All2
            //
            this.cButt_All2.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_All2.AutoCheck = false;
            this.cButt_All2.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_All2.Enabled = false;
            this.cButt_All2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cButt_All2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_All2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_All2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All2.IntValue = ((int)(0));
            this.cButt_All2.Location = new System.Drawing.Point(414, 6);
            this.cButt_All2.Name = "cButt_All2";
            this.cButt_All2.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_All2.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All2.OffText = "2";
            this.cButt_All2.OffValue = ((int)(0));
            this.cButt_All2.OnBackColor = System.Drawing.Color.Red;
            this.cButt_All2.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All2.OnText = "2";
            this.cButt_All2.OnValue = ((int)(0));
            this.cButt_All2.Size = new System.Drawing.Size(25, 25);
            this.cButt_All2.TabIndex = 68;
            this.cButt_All2.Text = "2";
            this.cButt_All2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_All2.UseVisualStyleBackColor = false;
            //
            // cButt_All1
            //
            this.cButt_All1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_All1.AutoCheck = false;
            this.cButt_All1.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_All1.Enabled = false;
            this.cButt_All1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cButt_All1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_All1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_All1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All1.IntValue = ((int)(0));
            this.cButt_All1.Location = new System.Drawing.Point(388, 6);
            this.cButt_All1.Name = "cButt_All1";
            this.cButt_All1.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_All1.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All1.OffText = "1";
            this.cButt_All1.OffValue = ((int)(0));
            this.cButt_All1.OnBackColor = System.Drawing.Color.Red;
            this.cButt_All1.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All1.OnText = "1";
            this.cButt_All1.OnValue = ((int)(0));
            this.cButt_All1.Size = new System.Drawing.Size(25, 25);
            this.cButt_All1.TabIndex = 67;
            this.cButt_All1.Text = "1";
            this.cButt_All1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_All1.UseVisualStyleBackColor = false;
            //
            // cButt_ST
            //
            this.cButt_ST.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_ST.AutoCheck = false;
            this.cButt_ST.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_ST.Enabled = false;
            this.cButt_ST.FlatAppearance.CheckedBackColor = System.Drawing.Color.Lime;
            this.cButt_ST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_ST.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_ST.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_ST.IntValue = ((int)(0));
            this.cButt_ST.Location = new System.Drawing.Point(349, 6);
            this.cButt_ST.Name = "cButt_ST";
            this.cButt_ST.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_ST.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_ST.OffText = "ST";
            this.cButt_ST.OffValue = ((int)(0));
            this.cButt_ST.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_ST.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_ST.OnText = "ST";
            this.cButt_ST.OnValue = ((int)(0));
            this.cButt_ST.Size = new System.Drawing.Size(30, 25);
            this.cButt_ST.TabIndex = 66;
            this.cButt_ST.Text = "ST";
            this.cButt_ST.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_ST.UseVisualStyleBackColor = false;
            //
            // cButt_AM
            //
            this.cButt_AM.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AM.AutoCheck = false;
            this.cButt_AM.BackColor = System.Drawing.Color.OrangeRed;
            this.cButt_AM.Enabled = false;
            this.cButt_AM.FlatAppearance.CheckedBackColor = System.Drawing.Color.Lime;
            this.cButt_AM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_AM.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_AM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AM.IntValue = ((int)(0));
            this.cButt_AM.Location = new System.Drawing.Point(320, 6);
            this.cButt_AM.Name = "cButt_AM";
            this.cButt_AM.OffBackColor = System.Drawing.Color.OrangeRed;
            this.cButt_AM.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AM.OffText = "A";
            this.cButt_AM.OffValue = ((int)(0));
            this.cButt_AM.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_AM.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AM.OnText = "M";
            this.cButt_AM.OnValue = ((int)(0));
            this.cButt_AM.Size = new System.Drawing.Size(30, 25);
            this.cButt_AM.TabIndex = 65;
            this.cButt_AM.Text = "A";
            this.cButt_AM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AM.UseVisualStyleBackColor = false;
            //
            // cButt_Cascata
            //
            this.cButt_Cascata.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Cascata.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Cascata.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Cascata.IntValue = ((int)(0));
            this.cButt_Cascata.Location = new System.Drawing.Point(30, 20);
            this.cButt_Cascata.Name = "cButt_Cascata";
            this.cButt_Cascata.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Cascata.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Cascata.OffText = "Cascata";
            this.cButt_Cascata.OffValue = ((int)(0));
            this.cButt_Cascata.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Cascata.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Cascata.OnText = "Cascata";
            this.cButt_Cascata.OnValue = ((int)(0));
            this.cButt_Cascata.Size = new System.Drawing.Size(140, 29);
            this.cButt_Cascata.TabIndex = 135;
            this.cButt_Cascata.Text = "Cascata";
            this.cButt_Cascata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Cascata.UseVisualStyleBackColor = false;
            this.cButt_Cascata.CheckedChanged += new System.EventHandler(this.cButt_Cascata_CheckedChanged);
            //
            // nTB_Trim
            //
            this.nTB_Trim.AllowSpace = false;
            this.nTB_Trim.Comma = ((uint)(0u));
            this.nTB_Trim.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I197_THERMO_HT_TRIM_RANGE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Trim.ForeColor = System.Drawing.Color.Black;
            this.nTB_Trim.LimitControl = true;
            this.nTB_Trim.Location = new System.Drawing.Point(110, 55);
            this.nTB_Trim.Max = ((int)(32767));
            this.nTB_Trim.Min = ((int)(-32767));
            this.nTB_Trim.Name = "nTB_Trim";
            this.nTB_Trim.NumericValue = ((int)(0));
            this.nTB_Trim.Size = new System.Drawing.Size(60, 21);
            this.nTB_Trim.TabIndex = 137;
            this.nTB_Trim.Tag = "nTB_Trim Min,Max = [Not Used] - Comma = 0";
            this.nTB_Trim.Text = "0";
            this.nTB_Trim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // cButt_Valvola1
            //
            this.cButt_Valvola1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Valvola1.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Valvola1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola1.IntValue = ((int)(0));
            this.cButt_Valvola1.Location = new System.Drawing.Point(234, 80);
            this.cButt_Valvola1.Name = "cButt_Valvola1";
            this.cButt_Valvola1.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Valvola1.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola1.OffText = "Valvola";
            this.cButt_Valvola1.OffValue = ((int)(0));
            this.cButt_Valvola1.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Valvola1.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola1.OnText = "Valvola";
            this.cButt_Valvola1.OnValue = ((int)(0));
            this.cButt_Valvola1.Size = new System.Drawing.Size(140, 29);
            this.cButt_Valvola1.TabIndex = 142;
            this.cButt_Valvola1.Text = "Valvola";
            this.cButt_Valvola1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Valvola1.UseVisualStyleBackColor = false;
            this.cButt_Valvola1.CheckedChanged += new System.EventHandler(this.cButt_Valvola1_CheckedChanged);
            //
            // cButt_Rapporto1
            //
            this.cButt_Rapporto1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Rapporto1.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Rapporto1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto1.IntValue = ((int)(0));
            this.cButt_Rapporto1.Location = new System.Drawing.Point(404, 80);
            this.cButt_Rapporto1.Name = "cButt_Rapporto1";
            this.cButt_Rapporto1.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Rapporto1.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto1.OffText = "Rapporto";
            this.cButt_Rapporto1.OffValue = ((int)(0));
            this.cButt_Rapporto1.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Rapporto1.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto1.OnText = "Rapporto";
            this.cButt_Rapporto1.OnValue = ((int)(0));
            this.cButt_Rapporto1.Size = new System.Drawing.Size(140, 29);
            this.cButt_Rapporto1.TabIndex = 143;
            this.cButt_Rapporto1.Text = "Rapporto";
            this.cButt_Rapporto1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Rapporto1.UseVisualStyleBackColor = false;
            this.cButt_Rapporto1.CheckedChanged += new System.EventHandler(this.cButt_Rapporto1_CheckedChanged);
            //
            // bsMultiLoop
            //
            this.bsMultiLoop.AllowNew = true;
            this.bsMultiLoop.DataSource = typeof(MultiLoop);
            //
            // cButt_Valvola2
            //
            this.cButt_Valvola2.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Valvola2.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Valvola2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola2.IntValue = ((int)(0));
            this.cButt_Valvola2.Location = new System.Drawing.Point(234, 160);
            this.cButt_Valvola2.Name = "cButt_Valvola2";
            this.cButt_Valvola2.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Valvola2.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola2.OffText = "Valvola";
            this.cButt_Valvola2.OffValue = ((int)(0));
            this.cButt_Valvola2.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Valvola2.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola2.OnText = "Valvola";
            this.cButt_Valvola2.OnValue = ((int)(0));
            this.cButt_Valvola2.Size = new System.Drawing.Size(140, 29);
            this.cButt_Valvola2.TabIndex = 144;
            this.cButt_Valvola2.Text = "Valvola";
            this.cButt_Valvola2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Valvola2.UseVisualStyleBackColor = false;
            this.cButt_Valvola2.CheckedChanged += new System.EventHandler(this.cButt_Valvola2_CheckedChanged);
            //
            // cButt_Rapporto2
            //
            this.cButt_Rapporto2.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Rapporto2.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Rapporto2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto2.IntValue = ((int)(0));
            this.cButt_Rapporto2.Location = new System.Drawing.Point(404, 160);
            this.cButt_Rapporto2.Name = "cButt_Rapporto2";
            this.cButt_Rapporto2.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Rapporto2.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto2.OffText = "Rapporto";
            this.cButt_Rapporto2.OffValue = ((int)(0));
            this.cButt_Rapporto2.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Rapporto2.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto2.OnText = "Rapporto";
            this.cButt_Rapporto2.OnValue = ((int)(0));
            this.cButt_Rapporto2.Size = new System.Drawing.Size(140, 29);
            this.cButt_Rapporto2.TabIndex = 145;
            this.cButt_Rapporto2.Text = "Rapporto";
            this.cButt_Rapporto2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Rapporto2.UseVisualStyleBackColor = false;
            this.cButt_Rapporto2.CheckedChanged += new System.EventHandler(this.cButt_Rapporto2_CheckedChanged);
            //
            // cButt_Overview01
            //
            this.cButt_Overview01.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview01.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview01.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop0.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview01.Enabled = false;
            this.cButt_Overview01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview01.IntValue = ((int)(0));
            this.cButt_Overview01.Location = new System.Drawing.Point(10, 40);
            this.cButt_Overview01.Name = "cButt_Overview01";
            this.cButt_Overview01.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview01.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview01.OffText = "1";
            this.cButt_Overview01.OffValue = ((int)(0));
            this.cButt_Overview01.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Overview01.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview01.OnText = "1";
            this.cButt_Overview01.OnValue = ((int)(0));
            this.cButt_Overview01.Size = new System.Drawing.Size(40, 30);
            this.cButt_Overview01.TabIndex = 152;
            this.cButt_Overview01.Text = "1";
            this.cButt_Overview01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Overview01.UseVisualStyleBackColor = false;
            //
            // cButt_Overview02
            //
            this.cButt_Overview02.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview02.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview02.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop1.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview02.Enabled = false;
            this.cButt_Overview02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview02.IntValue = ((int)(0));
            this.cButt_Overview02.Location = new System.Drawing.Point(80, 40);
            this.cButt_Overview02.Name = "cButt_Overview02";
            this.cButt_Overview02.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview02.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview02.OffText = "2";
            this.cButt_Overview02.OffValue = ((int)(0));
            this.cButt_Overview02.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Overview02.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview02.OnText = "2";
            this.cButt_Overview02.OnValue = ((int)(0));
            this.cButt_Overview02.Size = new System.Drawing.Size(40, 30);
            this.cButt_Overview02.TabIndex = 156;
            this.cButt_Overview02.Text = "2";
            this.cButt_Overview02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Overview02.UseVisualStyleBackColor = false;
            //
            // cButt_Overview03
            //
            this.cButt_Overview03.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview03.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview03.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop2.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview03.Enabled = false;
            this.cButt_Overview03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview03.IntValue = ((int)(0));
            this.cButt_Overview03.Location = new System.Drawing.Point(160, 40);
            this.cButt_Overview03.Name = "cButt_Overview03";
        }
        #endregion
    }
}
