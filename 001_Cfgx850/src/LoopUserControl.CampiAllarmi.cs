/*
 * Configures alarm-limit fields and alarm buttons, each bound to bsLoop properties.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Cfg_x850
{
	public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
	{
		/// <summary>
		/// Each high-limit box takes its Min from the bound low-limit value.
		/// </summary>
		private void InitializeComponentPart4()
		{
			this.cButt_Comma.OffBackColor = System.Drawing.SystemColors.Control;
			this.cButt_Comma.OffForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_Comma.OffText = "Riduci comma";
			this.cButt_Comma.OffValue = 0;
			this.cButt_Comma.OnBackColor = System.Drawing.Color.Lime;
			this.cButt_Comma.OnForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_Comma.OnText = "Riduci comma";
			this.cButt_Comma.OnValue = 0;
			this.cButt_Comma.Size = new System.Drawing.Size(222, 29);
			this.cButt_Comma.TabIndex = 47;
			this.cButt_Comma.Text = "Riduci comma";
			this.cButt_Comma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cButt_Comma.UseVisualStyleBackColor = false;
			// 
			// nTB_CPL
			// 
			this.nTB_CPL.AllowSpace = false;
			this.nTB_CPL.Comma = ((uint)(1u));
			this.nTB_CPL.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I156_CPL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_CPL.ForeColor = System.Drawing.Color.Black;
			this.nTB_CPL.LimitControl = true;
			this.nTB_CPL.Location = new System.Drawing.Point(216, 127);
			this.nTB_CPL.Max = 1000;
			this.nTB_CPL.Min = 0;
			this.nTB_CPL.Name = "nTB_CPL";
			this.nTB_CPL.NumericValue = 0;
			this.nTB_CPL.Size = new System.Drawing.Size(63, 21);
			this.nTB_CPL.TabIndex = 34;
			this.nTB_CPL.Tag = "nTB_CPL Min,Max = [Not Used] - Comma = 1";
			this.nTB_CPL.Text = "0,0";
			this.nTB_CPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nTB_CPL.TestoApplicato += new Cfg_x850.NumericTextBox.TestoApplicatoEventHandler(this.nTB_CPL_TestoApplicato);
			// 
			// nTB_CPH
			// 
			this.nTB_CPH.AllowSpace = false;
			this.nTB_CPH.Comma = ((uint)(1u));
			this.nTB_CPH.DataBindings.Add(new System.Windows.Forms.Binding("Min", this.bsLoop, "I156_CPL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_CPH.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I154_CPH", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_CPH.ForeColor = System.Drawing.Color.Black;
			this.nTB_CPH.LimitControl = true;
			this.nTB_CPH.Location = new System.Drawing.Point(216, 98);
			this.nTB_CPH.Max = 1000;
			this.nTB_CPH.Min = 0;
			this.nTB_CPH.Name = "nTB_CPH";
			this.nTB_CPH.NumericValue = 0;
			this.nTB_CPH.Size = new System.Drawing.Size(63, 21);
			this.nTB_CPH.TabIndex = 33;
			this.nTB_CPH.Tag = "nTB_CPH Min,Max = [Not Used] - Comma = 1";
			this.nTB_CPH.Text = "0,0";
			this.nTB_CPH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_HPL
			// 
			this.nTB_HPL.AllowSpace = false;
			this.nTB_HPL.Comma = ((uint)(1u));
			this.nTB_HPL.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I155_HPL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HPL.ForeColor = System.Drawing.Color.Black;
			this.nTB_HPL.LimitControl = true;
			this.nTB_HPL.Location = new System.Drawing.Point(216, 69);
			this.nTB_HPL.Max = 1000;
			this.nTB_HPL.Min = 0;
			this.nTB_HPL.Name = "nTB_HPL";
			this.nTB_HPL.NumericValue = 0;
			this.nTB_HPL.Size = new System.Drawing.Size(63, 21);
			this.nTB_HPL.TabIndex = 32;
			this.nTB_HPL.Tag = "nTB_HPL Min,Max = [Not Used] - Comma = 1";
			this.nTB_HPL.Text = "0,0";
			this.nTB_HPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nTB_HPL.TestoApplicato += new Cfg_x850.NumericTextBox.TestoApplicatoEventHandler(this.nTB_HPL_TestoApplicato);
			// 
			// nTB_HPH
			// 
			this.nTB_HPH.AllowSpace = false;
			this.nTB_HPH.Comma = ((uint)(1u));
			this.nTB_HPH.DataBindings.Add(new System.Windows.Forms.Binding("Min", this.bsLoop, "I155_HPL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HPH.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I153_HPH", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HPH.ForeColor = System.Drawing.Color.Black;
			this.nTB_HPH.LimitControl = true;
			this.nTB_HPH.Location = new System.Drawing.Point(216, 40);
			this.nTB_HPH.Max = 1000;
			this.nTB_HPH.Min = 0;
			this.nTB_HPH.Name = "nTB_HPH";
			this.nTB_HPH.NumericValue = 0;
			this.nTB_HPH.Size = new System.Drawing.Size(63, 21);
			this.nTB_HPH.TabIndex = 31;
			this.nTB_HPH.Tag = "nTB_HPH Min,Max = [Not Used] - Comma = 1";
			this.nTB_HPH.Text = "0,0";
			this.nTB_HPH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_LOL
			// 
			this.nTB_LOL.AllowSpace = false;
			this.nTB_LOL.Comma = ((uint)(0u));
			this.nTB_LOL.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_LOL.DataBindings.Add(new System.Windows.Forms.Binding("Max", this.bsLoop, "I150_HIS_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_LOL.DataBindings.Add(new System.Windows.Forms.Binding("Min", this.bsLoop, "I149_LOS_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_LOL.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I151_LOL_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_LOL.ForeColor = System.Drawing.Color.Black;
			this.nTB_LOL.LimitControl = true;
			this.nTB_LOL.Location = new System.Drawing.Point(58, 127);
			this.nTB_LOL.Max = 0;
			this.nTB_LOL.Min = 0;
			this.nTB_LOL.Name = "nTB_LOL";
			this.nTB_LOL.NumericValue = 0;
			this.nTB_LOL.Size = new System.Drawing.Size(63, 21);
			this.nTB_LOL.TabIndex = 30;
			this.nTB_LOL.Tag = "nTB_LOL Min,Max = [Not Used] - Comma = 0";
			this.nTB_LOL.Text = "0";
			this.nTB_LOL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_HIL
			// 
			this.nTB_HIL.AllowSpace = false;
			this.nTB_HIL.Comma = ((uint)(0u));
			this.nTB_HIL.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HIL.DataBindings.Add(new System.Windows.Forms.Binding("Max", this.bsLoop, "I150_HIS_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HIL.DataBindings.Add(new System.Windows.Forms.Binding("Min", this.bsLoop, "I151_LOL_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HIL.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I152_HIL_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HIL.ForeColor = System.Drawing.Color.Black;
			this.nTB_HIL.LimitControl = true;
			this.nTB_HIL.Location = new System.Drawing.Point(58, 98);
			this.nTB_HIL.Max = 0;
			this.nTB_HIL.Min = 0;
			this.nTB_HIL.Name = "nTB_HIL";
			this.nTB_HIL.NumericValue = 0;
			this.nTB_HIL.Size = new System.Drawing.Size(63, 21);
			this.nTB_HIL.TabIndex = 29;
			this.nTB_HIL.Tag = "nTB_HIL Min,Max = [Not Used] - Comma = 0";
			this.nTB_HIL.Text = "0";
			this.nTB_HIL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_LOS
			// 
			this.nTB_LOS.AllowSpace = false;
			this.nTB_LOS.Comma = ((uint)(0u));
			this.nTB_LOS.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true));
			this.nTB_LOS.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I149_LOS_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_LOS.ForeColor = System.Drawing.Color.Black;
			this.nTB_LOS.LimitControl = true;
			this.nTB_LOS.Location = new System.Drawing.Point(58, 69);
			this.nTB_LOS.Max = 32767;
			this.nTB_LOS.Min = -32767;
			this.nTB_LOS.Name = "nTB_LOS";
			this.nTB_LOS.NumericValue = 0;
			this.nTB_LOS.Size = new System.Drawing.Size(63, 21);
			this.nTB_LOS.TabIndex = 28;
			this.nTB_LOS.Tag = "nTB_LOS Min,Max = [-32767|32767] - Comma = 0";
			this.nTB_LOS.Text = "0";
			this.nTB_LOS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_HIS
			// 
			this.nTB_HIS.AllowSpace = false;
			this.nTB_HIS.Comma = ((uint)(0u));
			this.nTB_HIS.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HIS.DataBindings.Add(new System.Windows.Forms.Binding("Min", this.bsLoop, "I149_LOS_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HIS.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I150_HIS_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_HIS.ForeColor = System.Drawing.Color.Black;
			this.nTB_HIS.LimitControl = true;
			this.nTB_HIS.Location = new System.Drawing.Point(58, 40);
			this.nTB_HIS.Max = 32767;
			this.nTB_HIS.Min = 0;
			this.nTB_HIS.Name = "nTB_HIS";
			this.nTB_HIS.NumericValue = 0;
			this.nTB_HIS.Size = new System.Drawing.Size(63, 21);
			this.nTB_HIS.TabIndex = 27;
			this.nTB_HIS.Tag = "nTB_HIS Min,Max = [Not Used] - Comma = 0";
			this.nTB_HIS.Text = "0";
			this.nTB_HIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cButt_AlarmEnable1
			// 
			this.cButt_AlarmEnable1.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_AlarmEnable1.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_AlarmEnable1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I175_ABIL_ALARM_PID_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_AlarmEnable1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AlarmEnable1.IntValue = 0;
			this.cButt_AlarmEnable1.Location = new System.Drawing.Point(10, 248);
			this.cButt_AlarmEnable1.Name = "cButt_AlarmEnable1";
			this.cButt_AlarmEnable1.OffBackColor = System.Drawing.SystemColors.Control;
			this.cButt_AlarmEnable1.OffForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AlarmEnable1.OffText = "Enabled";
			this.cButt_AlarmEnable1.OffValue = 0;
			this.cButt_AlarmEnable1.OnBackColor = System.Drawing.Color.Lime;
			this.cButt_AlarmEnable1.OnForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AlarmEnable1.OnText = "Enabled";
			this.cButt_AlarmEnable1.OnValue = 0;
			this.cButt_AlarmEnable1.Size = new System.Drawing.Size(195, 23);
			this.cButt_AlarmEnable1.TabIndex = 57;
			this.cButt_AlarmEnable1.Text = "Enabled";
			this.cButt_AlarmEnable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cButt_AlarmEnable1.UseVisualStyleBackColor = false;
			// 
			// svlbl_AlarmOut1
			// 
			this.svlbl_AlarmOut1.AlsoVarsReadOnly = false;
			this.svlbl_AlarmOut1.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.svlbl_AlarmOut1.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.svlbl_AlarmOut1.ColorButtonForeSelected = System.Drawing.Color.Black;
			this.svlbl_AlarmOut1.ColorForeSelected = System.Drawing.Color.Black;
			this.svlbl_AlarmOut1.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_OUT_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.svlbl_AlarmOut1.ID = ((uint)(0u));
			this.svlbl_AlarmOut1.Location = new System.Drawing.Point(57, 150);
			this.svlbl_AlarmOut1.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmOut1.Name = "svlbl_AlarmOut1";
			this.svlbl_AlarmOut1.Project = null;
			this.svlbl_AlarmOut1.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmOut1.ReadOnly = false;
			this.svlbl_AlarmOut1.Size = new System.Drawing.Size(155, 23);
			this.svlbl_AlarmOut1.Space = ((uint)(1u));
			this.svlbl_AlarmOut1.TabIndex = 60;
			this.svlbl_AlarmOut1.Type = ((uint)(0u));
			// 
			// svlbl_AlarmAL1
			// 
			this.svlbl_AlarmAL1.AlsoVarsReadOnly = false;
			this.svlbl_AlarmAL1.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.svlbl_AlarmAL1.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.svlbl_AlarmAL1.ColorButtonForeSelected = System.Drawing.Color.Black;
			this.svlbl_AlarmAL1.ColorForeSelected = System.Drawing.Color.Black;
			this.svlbl_AlarmAL1.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_ALM_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.svlbl_AlarmAL1.ID = ((uint)(0u));
			this.svlbl_AlarmAL1.Location = new System.Drawing.Point(57, 121);
			this.svlbl_AlarmAL1.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmAL1.Name = "svlbl_AlarmAL1";
			this.svlbl_AlarmAL1.Project = null;
			this.svlbl_AlarmAL1.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmAL1.ReadOnly = false;
			this.svlbl_AlarmAL1.Size = new System.Drawing.Size(155, 23);
			this.svlbl_AlarmAL1.Space = ((uint)(1u));
			this.svlbl_AlarmAL1.TabIndex = 59;
			this.svlbl_AlarmAL1.Type = ((uint)(0u));
			// 
			// svlbl_AlarmRef1
			// 
			this.svlbl_AlarmRef1.AlsoVarsReadOnly = true;
			this.svlbl_AlarmRef1.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.svlbl_AlarmRef1.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.svlbl_AlarmRef1.ColorButtonForeSelected = System.Drawing.Color.Black;
			this.svlbl_AlarmRef1.ColorForeSelected = System.Drawing.Color.Black;
			this.svlbl_AlarmRef1.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_REF_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.svlbl_AlarmRef1.ID = ((uint)(0u));
			this.svlbl_AlarmRef1.Location = new System.Drawing.Point(57, 35);
			this.svlbl_AlarmRef1.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmRef1.Name = "svlbl_AlarmRef1";
			this.svlbl_AlarmRef1.Project = null;
			this.svlbl_AlarmRef1.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmRef1.ReadOnly = false;
			this.svlbl_AlarmRef1.Size = new System.Drawing.Size(155, 23);
			this.svlbl_AlarmRef1.Space = ((uint)(1u));
			this.svlbl_AlarmRef1.TabIndex = 58;
			this.svlbl_AlarmRef1.Type = ((uint)(0u));
			// 
			// nTB_Alarm_1
			// 
			this.nTB_Alarm_1.AllowSpace = false;
			this.nTB_Alarm_1.Comma = ((uint)(0u));
			this.nTB_Alarm_1.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I179_ALARM_REF_Comma_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Alarm_1.DataBindings.Add(new System.Windows.Forms.Binding("LimitControl", this.bsLoop, "OffsetLimited_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Alarm_1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_SOG_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Alarm_1.ForeColor = System.Drawing.Color.Black;
			this.nTB_Alarm_1.LimitControl = false;
			this.nTB_Alarm_1.Location = new System.Drawing.Point(57, 6);
			this.nTB_Alarm_1.Max = 65535;
			this.nTB_Alarm_1.Min = 0;
			this.nTB_Alarm_1.Name = "nTB_Alarm_1";
			this.nTB_Alarm_1.NumericValue = 0;
			this.nTB_Alarm_1.Size = new System.Drawing.Size(58, 21);
			this.nTB_Alarm_1.TabIndex = 36;
			this.nTB_Alarm_1.Tag = "nTB_Alarm_1 Min,Max = [Not Used] - Comma = 0";
			this.nTB_Alarm_1.Text = "0";
			this.nTB_Alarm_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_Hyst_1
			// 
			this.nTB_Hyst_1.AllowSpace = false;
			this.nTB_Hyst_1.Comma = ((uint)(0u));
			this.nTB_Hyst_1.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I179_ALARM_REF_Comma_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Hyst_1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_IST_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Hyst_1.ForeColor = System.Drawing.Color.Black;
			this.nTB_Hyst_1.LimitControl = true;
			this.nTB_Hyst_1.Location = new System.Drawing.Point(57, 63);
			this.nTB_Hyst_1.Max = 65535;
			this.nTB_Hyst_1.Min = 0;
			this.nTB_Hyst_1.Name = "nTB_Hyst_1";
			this.nTB_Hyst_1.NumericValue = 0;
			this.nTB_Hyst_1.Size = new System.Drawing.Size(63, 21);
			this.nTB_Hyst_1.TabIndex = 43;
			this.nTB_Hyst_1.Tag = "nTB_Hyst_1 Min,Max = [Not Used] - Comma = 0";
			this.nTB_Hyst_1.Text = "0";
			this.nTB_Hyst_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_AlarmDelayM_1
			// 
			this.nTB_AlarmDelayM_1.AllowSpace = false;
			this.nTB_AlarmDelayM_1.Comma = ((uint)(0u));
			this.nTB_AlarmDelayM_1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_RIT_m_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_AlarmDelayM_1.ForeColor = System.Drawing.Color.Black;
			this.nTB_AlarmDelayM_1.LimitControl = false;
			this.nTB_AlarmDelayM_1.Location = new System.Drawing.Point(57, 92);
			this.nTB_AlarmDelayM_1.Max = 0;
			this.nTB_AlarmDelayM_1.Min = 0;
			this.nTB_AlarmDelayM_1.Name = "nTB_AlarmDelayM_1";
			this.nTB_AlarmDelayM_1.NumericValue = 0;
			this.nTB_AlarmDelayM_1.Size = new System.Drawing.Size(34, 21);
			this.nTB_AlarmDelayM_1.TabIndex = 44;
			this.nTB_AlarmDelayM_1.Tag = "nTB_AlarmDelayM_1 Min,Max = [Not Used] - Comma = 0";
			this.nTB_AlarmDelayM_1.Text = "0";
			this.nTB_AlarmDelayM_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_AlarmDelayS_1
			// 
			this.nTB_AlarmDelayS_1.AllowSpace = false;
			this.nTB_AlarmDelayS_1.Comma = ((uint)(0u));
			this.nTB_AlarmDelayS_1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_RIT_s_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_AlarmDelayS_1.ForeColor = System.Drawing.Color.Black;
			this.nTB_AlarmDelayS_1.LimitControl = true;
			this.nTB_AlarmDelayS_1.Location = new System.Drawing.Point(116, 92);
			this.nTB_AlarmDelayS_1.Max = 59;
			this.nTB_AlarmDelayS_1.Min = 0;
			this.nTB_AlarmDelayS_1.Name = "nTB_AlarmDelayS_1";
			this.nTB_AlarmDelayS_1.NumericValue = 0;
			this.nTB_AlarmDelayS_1.Size = new System.Drawing.Size(34, 21);
			this.nTB_AlarmDelayS_1.TabIndex = 46;
			this.nTB_AlarmDelayS_1.Tag = "nTB_AlarmDelayS_1 Min,Max = [Not Used] - Comma = 0";
			this.nTB_AlarmDelayS_1.Text = "0";
			this.nTB_AlarmDelayS_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cButt_ON_1
			// 
			this.cButt_ON_1.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_ON_1.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_ON_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_DIS_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_ON_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_ON_1.IntValue = 0;
			this.cButt_ON_1.Location = new System.Drawing.Point(10, 179);
			this.cButt_ON_1.Name = "cButt_ON_1";
			this.cButt_ON_1.OffBackColor = System.Drawing.SystemColors.Control;
			this.cButt_ON_1.OffForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_ON_1.OffText = "On EN";
			this.cButt_ON_1.OffValue = 0;
			this.cButt_ON_1.OnBackColor = System.Drawing.Color.Lime;
			this.cButt_ON_1.OnForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_ON_1.OnText = "On DIS";
			this.cButt_ON_1.OnValue = 0;
			this.cButt_ON_1.Size = new System.Drawing.Size(90, 30);
			this.cButt_ON_1.TabIndex = 48;
			this.cButt_ON_1.Text = "On EN";
			this.cButt_ON_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cButt_ON_1.UseVisualStyleBackColor = false;
			// 
			// cButt_DirInv_1
			// 
			this.cButt_DirInv_1.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_DirInv_1.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_DirInv_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_INV_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_DirInv_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_DirInv_1.IntValue = 0;
			this.cButt_DirInv_1.Location = new System.Drawing.Point(115, 179);
			this.cButt_DirInv_1.Name = "cButt_DirInv_1";
			this.cButt_DirInv_1.OffBackColor = System.Drawing.SystemColors.Control;
			this.cButt_DirInv_1.OffForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_DirInv_1.OffText = "Diretto";
			this.cButt_DirInv_1.OffValue = 0;
			this.cButt_DirInv_1.OnBackColor = System.Drawing.Color.Lime;
			this.cButt_DirInv_1.OnForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_DirInv_1.OnText = "Inverso";
			this.cButt_DirInv_1.OnValue = 0;
			this.cButt_DirInv_1.Size = new System.Drawing.Size(90, 30);
			this.cButt_DirInv_1.TabIndex = 49;
			this.cButt_DirInv_1.Text = "Diretto";
			this.cButt_DirInv_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cButt_DirInv_1.UseVisualStyleBackColor = false;
			// 
			// cButt_AssRel_1
			// 
			this.cButt_AssRel_1.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_AssRel_1.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_AssRel_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_REL_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_AssRel_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AssRel_1.IntValue = 0;
			this.cButt_AssRel_1.Location = new System.Drawing.Point(10, 213);
			this.cButt_AssRel_1.Name = "cButt_AssRel_1";
			this.cButt_AssRel_1.OffBackColor = System.Drawing.SystemColors.Control;
			this.cButt_AssRel_1.OffForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AssRel_1.OffText = "Assoluto";
			this.cButt_AssRel_1.OffValue = 0;
			this.cButt_AssRel_1.OnBackColor = System.Drawing.Color.Lime;
			this.cButt_AssRel_1.OnForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AssRel_1.OnText = "Relativo";
			this.cButt_AssRel_1.OnValue = 0;
			this.cButt_AssRel_1.Size = new System.Drawing.Size(90, 30);
			this.cButt_AssRel_1.TabIndex = 50;
			this.cButt_AssRel_1.Text = "Assoluto";
			this.cButt_AssRel_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cButt_AssRel_1.UseVisualStyleBackColor = false;
			this.cButt_AssRel_1.CheckStateChanged += new System.EventHandler(this.cButt_AssRel_1_CheckStateChanged);
			// 
			// cButt_NormSimm_1
			// 
			this.cButt_NormSimm_1.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_NormSimm_1.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_NormSimm_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_SIM_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_NormSimm_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_NormSimm_1.IntValue = 0;
			this.cButt_NormSimm_1.Location = new System.Drawing.Point(115, 213);
			this.cButt_NormSimm_1.Name = "cButt_NormSimm_1";
			this.cButt_NormSimm_1.OffBackColor = System.Drawing.SystemColors.Control;
			this.cButt_NormSimm_1.OffForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_NormSimm_1.OffText = "Normale";
			this.cButt_NormSimm_1.OffValue = 0;
			this.cButt_NormSimm_1.OnBackColor = System.Drawing.Color.Lime;
			this.cButt_NormSimm_1.OnForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_NormSimm_1.OnText = "Simmetrico";
			this.cButt_NormSimm_1.OnValue = 0;
			this.cButt_NormSimm_1.Size = new System.Drawing.Size(90, 30);
			this.cButt_NormSimm_1.TabIndex = 51;
			this.cButt_NormSimm_1.Text = "Normale";
			this.cButt_NormSimm_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cButt_NormSimm_1.UseVisualStyleBackColor = false;
			this.cButt_NormSimm_1.CheckStateChanged += new System.EventHandler(this.cButt_NormSimm_1_CheckStateChanged);
			// 
			// cButt_AlarmEnable2
			// 
			this.cButt_AlarmEnable2.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_AlarmEnable2.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_AlarmEnable2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I175_ABIL_ALARM_PID_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_AlarmEnable2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AlarmEnable2.IntValue = 0;
			this.cButt_AlarmEnable2.Location = new System.Drawing.Point(10, 248);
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
			this.svlbl_AlarmOut2.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_OUT_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.svlbl_AlarmOut2.ID = ((uint)(0u));
			this.svlbl_AlarmOut2.Location = new System.Drawing.Point(57, 150);
			this.svlbl_AlarmOut2.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmOut2.Name = "svlbl_AlarmOut2";
			this.svlbl_AlarmOut2.Project = null;
			this.svlbl_AlarmOut2.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmOut2.ReadOnly = false;
			this.svlbl_AlarmOut2.Size = new System.Drawing.Size(155, 23);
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
			this.svlbl_AlarmAL2.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_ALM_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.svlbl_AlarmAL2.ID = ((uint)(0u));
			this.svlbl_AlarmAL2.Location = new System.Drawing.Point(57, 121);
			this.svlbl_AlarmAL2.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmAL2.Name = "svlbl_AlarmAL2";
			this.svlbl_AlarmAL2.Project = null;
			this.svlbl_AlarmAL2.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmAL2.ReadOnly = false;
			this.svlbl_AlarmAL2.Size = new System.Drawing.Size(155, 23);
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
			this.svlbl_AlarmRef2.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_REF_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.svlbl_AlarmRef2.ID = ((uint)(0u));
			this.svlbl_AlarmRef2.Location = new System.Drawing.Point(57, 35);
			this.svlbl_AlarmRef2.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmRef2.Name = "svlbl_AlarmRef2";
			this.svlbl_AlarmRef2.Project = null;
			this.svlbl_AlarmRef2.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmRef2.ReadOnly = false;
			this.svlbl_AlarmRef2.Size = new System.Drawing.Size(155, 23);
			this.svlbl_AlarmRef2.Space = ((uint)(1u));
			this.svlbl_AlarmRef2.TabIndex = 60;
			this.svlbl_AlarmRef2.Type = ((uint)(0u));
			// 
			// nTB_Alarm_2
			// 
			this.nTB_Alarm_2.AllowSpace = false;
			this.nTB_Alarm_2.Comma = ((uint)(0u));
			this.nTB_Alarm_2.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I179_ALARM_REF_Comma_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Alarm_2.DataBindings.Add(new System.Windows.Forms.Binding("LimitControl", this.bsLoop, "OffsetLimited_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Alarm_2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_SOG_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
			// 
			// nTB_Hyst_2
			// 
			this.nTB_Hyst_2.AllowSpace = false;
			this.nTB_Hyst_2.Comma = ((uint)(0u));
			this.nTB_Hyst_2.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I179_ALARM_REF_Comma_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Hyst_2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_IST_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Hyst_2.ForeColor = System.Drawing.Color.Black;
			this.nTB_Hyst_2.LimitControl = true;
			this.nTB_Hyst_2.Location = new System.Drawing.Point(57, 63);
			this.nTB_Hyst_2.Max = 65535;
			this.nTB_Hyst_2.Min = 0;
			this.nTB_Hyst_2.Name = "nTB_Hyst_2";
			this.nTB_Hyst_2.NumericValue = 0;
			this.nTB_Hyst_2.Size = new System.Drawing.Size(63, 21);
			this.nTB_Hyst_2.TabIndex = 43;
			this.nTB_Hyst_2.Tag = "nTB_Hyst_2 Min,Max = [Not Used] - Comma = 0";
			this.nTB_Hyst_2.Text = "0";
			this.nTB_Hyst_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_AlarmDelayM_2
			// 
			this.nTB_AlarmDelayM_2.AllowSpace = false;
			this.nTB_AlarmDelayM_2.Comma = ((uint)(0u));
			this.nTB_AlarmDelayM_2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_RIT_m_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_AlarmDelayM_2.ForeColor = System.Drawing.Color.Black;
			this.nTB_AlarmDelayM_2.LimitControl = false;
			this.nTB_AlarmDelayM_2.Location = new System.Drawing.Point(57, 92);
			this.nTB_AlarmDelayM_2.Max = 0;
			this.nTB_AlarmDelayM_2.Min = 0;
			this.nTB_AlarmDelayM_2.Name = "nTB_AlarmDelayM_2";
			this.nTB_AlarmDelayM_2.NumericValue = 0;
			this.nTB_AlarmDelayM_2.Size = new System.Drawing.Size(34, 21);
			this.nTB_AlarmDelayM_2.TabIndex = 44;
			this.nTB_AlarmDelayM_2.Tag = "nTB_AlarmDelayM_2 Min,Max = [Not Used] - Comma = 0";
			this.nTB_AlarmDelayM_2.Text = "0";
			this.nTB_AlarmDelayM_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_AlarmDelayS_2
			// 
			this.nTB_AlarmDelayS_2.AllowSpace = false;
			this.nTB_AlarmDelayS_2.Comma = ((uint)(0u));
			this.nTB_AlarmDelayS_2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_RIT_s_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_AlarmDelayS_2.ForeColor = System.Drawing.Color.Black;
			this.nTB_AlarmDelayS_2.LimitControl = true;
			this.nTB_AlarmDelayS_2.Location = new System.Drawing.Point(116, 92);
			this.nTB_AlarmDelayS_2.Max = 59;
			this.nTB_AlarmDelayS_2.Min = 0;
			this.nTB_AlarmDelayS_2.Name = "nTB_AlarmDelayS_2";
			this.nTB_AlarmDelayS_2.NumericValue = 0;
			this.nTB_AlarmDelayS_2.Size = new System.Drawing.Size(34, 21);
			this.nTB_AlarmDelayS_2.TabIndex = 46;
			this.nTB_AlarmDelayS_2.Tag = "nTB_AlarmDelayS_2 Min,Max = [Not Used] - Comma = 0";
			this.nTB_AlarmDelayS_2.Text = "0";
			this.nTB_AlarmDelayS_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cButt_ON_2
			// 
			this.cButt_ON_2.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_ON_2.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_ON_2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_DIS_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_ON_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_ON_2.IntValue = 0;
			this.cButt_ON_2.Location = new System.Drawing.Point(10, 179);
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
			this.cButt_DirInv_2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_INV_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_DirInv_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_DirInv_2.IntValue = 0;
			this.cButt_DirInv_2.Location = new System.Drawing.Point(115, 179);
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
			this.cButt_AssRel_2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_REL_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_AssRel_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AssRel_2.IntValue = 0;
			this.cButt_AssRel_2.Location = new System.Drawing.Point(10, 213);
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
			this.cButt_NormSimm_2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_SIM_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_NormSimm_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_NormSimm_2.IntValue = 0;
			this.cButt_NormSimm_2.Location = new System.Drawing.Point(115, 213);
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
			// cButt_AlarmEnable4
			// 
			this.cButt_AlarmEnable4.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_AlarmEnable4.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_AlarmEnable4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I175_ABIL_ALARM_PID_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_AlarmEnable4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AlarmEnable4.IntValue = 0;
			this.cButt_AlarmEnable4.Location = new System.Drawing.Point(10, 248);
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
			this.svlbl_AlarmOut4.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_OUT_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.svlbl_AlarmOut4.ID = ((uint)(0u));
			this.svlbl_AlarmOut4.Location = new System.Drawing.Point(57, 150);
			this.svlbl_AlarmOut4.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmOut4.Name = "svlbl_AlarmOut4";
			this.svlbl_AlarmOut4.Project = null;
			this.svlbl_AlarmOut4.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmOut4.ReadOnly = false;
			this.svlbl_AlarmOut4.Size = new System.Drawing.Size(155, 23);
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
			this.svlbl_AlarmAL4.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_ALM_3", true));
			this.svlbl_AlarmAL4.ID = ((uint)(0u));
			this.svlbl_AlarmAL4.Location = new System.Drawing.Point(57, 121);
			this.svlbl_AlarmAL4.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmAL4.Name = "svlbl_AlarmAL4";
			this.svlbl_AlarmAL4.Project = null;
			this.svlbl_AlarmAL4.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmAL4.ReadOnly = false;
			this.svlbl_AlarmAL4.Size = new System.Drawing.Size(155, 23);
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
			this.svlbl_AlarmRef4.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_REF_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.svlbl_AlarmRef4.ID = ((uint)(0u));
			this.svlbl_AlarmRef4.Location = new System.Drawing.Point(57, 35);
			this.svlbl_AlarmRef4.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmRef4.Name = "svlbl_AlarmRef4";
			this.svlbl_AlarmRef4.Project = null;
			this.svlbl_AlarmRef4.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmRef4.ReadOnly = false;
			this.svlbl_AlarmRef4.Size = new System.Drawing.Size(155, 23);
			this.svlbl_AlarmRef4.Space = ((uint)(1u));
			this.svlbl_AlarmRef4.TabIndex = 60;
			this.svlbl_AlarmRef4.Type = ((uint)(0u));
			// 
			// nTB_Alarm_4
			// 
			this.nTB_Alarm_4.AllowSpace = false;
			this.nTB_Alarm_4.Comma = ((uint)(0u));
			this.nTB_Alarm_4.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I179_ALARM_REF_Comma_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Alarm_4.DataBindings.Add(new System.Windows.Forms.Binding("LimitControl", this.bsLoop, "OffsetLimited_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Alarm_4.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_SOG_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
			// 
			// nTB_Hyst_4
			// 
			this.nTB_Hyst_4.AllowSpace = false;
			this.nTB_Hyst_4.Comma = ((uint)(0u));
			this.nTB_Hyst_4.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I179_ALARM_REF_Comma_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Hyst_4.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_IST_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_Hyst_4.ForeColor = System.Drawing.Color.Black;
			this.nTB_Hyst_4.LimitControl = true;
			this.nTB_Hyst_4.Location = new System.Drawing.Point(57, 63);
			this.nTB_Hyst_4.Max = 65535;
			this.nTB_Hyst_4.Min = 0;
			this.nTB_Hyst_4.Name = "nTB_Hyst_4";
			this.nTB_Hyst_4.NumericValue = 0;
			this.nTB_Hyst_4.Size = new System.Drawing.Size(63, 21);
			this.nTB_Hyst_4.TabIndex = 43;
			this.nTB_Hyst_4.Tag = "nTB_Hyst_4 Min,Max = [Not Used] - Comma = 0";
			this.nTB_Hyst_4.Text = "0";
			this.nTB_Hyst_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_AlarmDelayM_4
			// 
			this.nTB_AlarmDelayM_4.AllowSpace = false;
			this.nTB_AlarmDelayM_4.Comma = ((uint)(0u));
			this.nTB_AlarmDelayM_4.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_RIT_m_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_AlarmDelayM_4.ForeColor = System.Drawing.Color.Black;
			this.nTB_AlarmDelayM_4.LimitControl = false;
			this.nTB_AlarmDelayM_4.Location = new System.Drawing.Point(57, 92);
			this.nTB_AlarmDelayM_4.Max = 0;
			this.nTB_AlarmDelayM_4.Min = 0;
			this.nTB_AlarmDelayM_4.Name = "nTB_AlarmDelayM_4";
			this.nTB_AlarmDelayM_4.NumericValue = 0;
			this.nTB_AlarmDelayM_4.Size = new System.Drawing.Size(34, 21);
			this.nTB_AlarmDelayM_4.TabIndex = 44;
			this.nTB_AlarmDelayM_4.Tag = "nTB_AlarmDelayM_4 Min,Max = [Not Used] - Comma = 0";
			this.nTB_AlarmDelayM_4.Text = "0";
			this.nTB_AlarmDelayM_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nTB_AlarmDelayS_4
			// 
			this.nTB_AlarmDelayS_4.AllowSpace = false;
			this.nTB_AlarmDelayS_4.Comma = ((uint)(0u));
			this.nTB_AlarmDelayS_4.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I179_ALARM_RIT_s_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.nTB_AlarmDelayS_4.ForeColor = System.Drawing.Color.Black;
			this.nTB_AlarmDelayS_4.LimitControl = true;
			this.nTB_AlarmDelayS_4.Location = new System.Drawing.Point(116, 92);
			this.nTB_AlarmDelayS_4.Max = 59;
			this.nTB_AlarmDelayS_4.Min = 0;
			this.nTB_AlarmDelayS_4.Name = "nTB_AlarmDelayS_4";
			this.nTB_AlarmDelayS_4.NumericValue = 0;
			this.nTB_AlarmDelayS_4.Size = new System.Drawing.Size(34, 21);
			this.nTB_AlarmDelayS_4.TabIndex = 46;
			this.nTB_AlarmDelayS_4.Tag = "nTB_AlarmDelayS_4 Min,Max = [Not Used] - Comma = 0";
			this.nTB_AlarmDelayS_4.Text = "0";
			this.nTB_AlarmDelayS_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cButt_ON_4
			// 
			this.cButt_ON_4.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_ON_4.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_ON_4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_DIS_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_ON_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_ON_4.IntValue = 0;
			this.cButt_ON_4.Location = new System.Drawing.Point(10, 179);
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
			this.cButt_DirInv_4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_INV_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_DirInv_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_DirInv_4.IntValue = 0;
			this.cButt_DirInv_4.Location = new System.Drawing.Point(115, 179);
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
			this.cButt_AssRel_4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_REL_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_AssRel_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AssRel_4.IntValue = 0;
			this.cButt_AssRel_4.Location = new System.Drawing.Point(10, 213);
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
			this.cButt_NormSimm_4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I179_ALARM_SIM_3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_NormSimm_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_NormSimm_4.IntValue = 0;
			this.cButt_NormSimm_4.Location = new System.Drawing.Point(115, 213);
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
			// cButt_AlarmEnable3
			// 
			this.cButt_AlarmEnable3.Appearance = System.Windows.Forms.Appearance.Button;
			this.cButt_AlarmEnable3.BackColor = System.Drawing.SystemColors.Control;
			this.cButt_AlarmEnable3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I175_ABIL_ALARM_PID_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cButt_AlarmEnable3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cButt_AlarmEnable3.IntValue = 0;
			this.cButt_AlarmEnable3.Location = new System.Drawing.Point(10, 248);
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
			this.svlbl_AlarmOut3.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I179_ALARM_OUT_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.svlbl_AlarmOut3.ID = ((uint)(0u));
			this.svlbl_AlarmOut3.Location = new System.Drawing.Point(57, 150);
			this.svlbl_AlarmOut3.Margin = new System.Windows.Forms.Padding(0);
			this.svlbl_AlarmOut3.Name = "svlbl_AlarmOut3";
			this.svlbl_AlarmOut3.Project = null;
			this.svlbl_AlarmOut3.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
			this.svlbl_AlarmOut3.ReadOnly = false;
			this.svlbl_AlarmOut3.Size = new System.Drawing.Size(155, 23);
			this.svlbl_AlarmOut3.Space = ((uint)(1u));
			this.svlbl_AlarmOut3.TabIndex = 62;
			this.svlbl_AlarmOut3.Type = ((uint)(0u));
			// 
			// svlbl_AlarmAL3
			// 
			this.svlbl_AlarmAL3.AlsoVarsReadOnly = false;
		}
	}
}
