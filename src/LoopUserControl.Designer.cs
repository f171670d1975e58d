using System.Drawing;
using System.Windows.Forms;
using System;
using System.Net.NetworkInformation;

namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {
        private void InitializeComponentPart4()
        {
            #region 15
            // 
            // nTB_BandaMorta
            // 
            this.nTB_BandaMorta.Name = "nTB_BandaMorta";
            this.nTB_BandaMorta.NumericValue = 0;
            this.nTB_BandaMorta.Size = new System.Drawing.Size(70, 21);
            this.nTB_BandaMorta.TabIndex = 48;
            this.nTB_BandaMorta.Tag = "nTB_BandaMorta Min,Max = [Not Used] - Comma = 0";
            this.nTB_BandaMorta.Text = "0";
            this.nTB_BandaMorta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_BandaMorta.TrunkInToLimit = false;
            // 
            // nTB_SoftStart
            // 
            this.nTB_SoftStart.AllowSpace = false;
            this.nTB_SoftStart.Comma = ((uint)(0u));
            this.nTB_SoftStart.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I145_PRO_THERMO_SOFT_START_TIME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_SoftStart.ForeColor = System.Drawing.Color.Black;
            this.nTB_SoftStart.LimitControl = true;
            this.nTB_SoftStart.Location = new System.Drawing.Point(80, 5);
            this.nTB_SoftStart.Max = 65535;
            this.nTB_SoftStart.Min = 0;
            this.nTB_SoftStart.Name = "nTB_SoftStart";
            this.nTB_SoftStart.NumericValue = 0;
            this.nTB_SoftStart.Size = new System.Drawing.Size(70, 21);
            this.nTB_SoftStart.TabIndex = 45;
            this.nTB_SoftStart.Tag = "nTB_SoftStart Min,Max = [0|65535] - Comma = 0";
            this.nTB_SoftStart.Text = "0";
            this.nTB_SoftStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_SoftStart.TrunkInToLimit = false;
            // 
            // nTB_Spike
            // 
            this.nTB_Spike.AllowSpace = false;
            this.nTB_Spike.Comma = ((uint)(1u));
            this.nTB_Spike.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I143_PRO_THERMO_PWM_CUT_TIME_SPIKE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Spike.ForeColor = System.Drawing.Color.Black;
            this.nTB_Spike.LimitControl = false;
            this.nTB_Spike.Location = new System.Drawing.Point(260, 5);
            this.nTB_Spike.Max = 0;
            this.nTB_Spike.Min = 0;
            this.nTB_Spike.Name = "nTB_Spike";
            this.nTB_Spike.NumericValue = 0;
            this.nTB_Spike.Size = new System.Drawing.Size(70, 21);
            this.nTB_Spike.TabIndex = 42;
            this.nTB_Spike.Tag = "nTB_Spike Min,Max = [Not Used] - Comma = 1";
            this.nTB_Spike.Text = "0,0";
            this.nTB_Spike.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Spike.TrunkInToLimit = false;
            // 
            // cButt_GradUM
            // 
            this.cButt_GradUM.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_GradUM.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_GradUM.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I232_CFG_PID_UM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_GradUM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_GradUM.IntValue = 0;
            this.cButt_GradUM.Location = new System.Drawing.Point(125, 60);
            this.cButt_GradUM.Name = "cButt_GradUM";
            this.cButt_GradUM.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_GradUM.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_GradUM.OffText = "/s";
            this.cButt_GradUM.OffValue = 0;
            this.cButt_GradUM.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_GradUM.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_GradUM.OnText = "/m";
            this.cButt_GradUM.OnValue = 1;
            this.cButt_GradUM.Size = new System.Drawing.Size(70, 29);
            this.cButt_GradUM.TabIndex = 51;
            this.cButt_GradUM.Text = "/s";
            this.cButt_GradUM.UseVisualStyleBackColor = false;
            // 
            // nTB_GradOut
            // 
            this.nTB_GradOut.AllowSpace = false;
            this.nTB_GradOut.Comma = ((uint)(1u));
            this.nTB_GradOut.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I231_CFG_PID_GRAD_O", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_GradOut.ForeColor = System.Drawing.Color.Black;
            this.nTB_GradOut.LimitControl = true;
            this.nTB_GradOut.Location = new System.Drawing.Point(200, 30);
            this.nTB_GradOut.Max = 1000;
            this.nTB_GradOut.Min = 0;
            this.nTB_GradOut.Name = "nTB_GradOut";
            this.nTB_GradOut.NumericValue = 0;
            this.nTB_GradOut.Size = new System.Drawing.Size(60, 21);
            this.nTB_GradOut.TabIndex = 45;
            this.nTB_GradOut.Tag = "nTB_GradOut Min,Max = [Not Used] - Comma = 1";
            this.nTB_GradOut.Text = "0,0";
            this.nTB_GradOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_GradOut.TrunkInToLimit = false;
            // 
            // nTB_GradDec
            // 
            this.nTB_GradDec.AllowSpace = false;
            this.nTB_GradDec.Comma = ((uint)(0u));
            this.nTB_GradDec.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_GradDec.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I230_CFG_PID_GRAD_D_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_GradDec.ForeColor = System.Drawing.Color.Black;
            this.nTB_GradDec.LimitControl = true;
            this.nTB_GradDec.Location = new System.Drawing.Point(130, 30);
            this.nTB_GradDec.Max = 65535;
            this.nTB_GradDec.Min = 0;
            this.nTB_GradDec.Name = "nTB_GradDec";
            this.nTB_GradDec.NumericValue = 0;
            this.nTB_GradDec.Size = new System.Drawing.Size(60, 21);
            this.nTB_GradDec.TabIndex = 44;
            this.nTB_GradDec.Tag = "nTB_GradDec Min,Max = [Not Used] - Comma = 0";
            this.nTB_GradDec.Text = "0";
            this.nTB_GradDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_GradDec.TrunkInToLimit = false;
            // 
            // nTB_GradInc
            // 
            this.nTB_GradInc.AllowSpace = false;
            this.nTB_GradInc.Comma = ((uint)(0u));
            this.nTB_GradInc.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_GradInc.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I229_CFG_PID_GRAD_I_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_GradInc.ForeColor = System.Drawing.Color.Black;
            this.nTB_GradInc.LimitControl = true;
            this.nTB_GradInc.Location = new System.Drawing.Point(60, 30);
            this.nTB_GradInc.Max = 65535;
            this.nTB_GradInc.Min = 0;
            this.nTB_GradInc.Name = "nTB_GradInc";
            this.nTB_GradInc.NumericValue = 0;
            this.nTB_GradInc.Size = new System.Drawing.Size(60, 21);
            this.nTB_GradInc.TabIndex = 43;
            this.nTB_GradInc.Tag = "nTB_GradInc Min,Max = [Not Used] - Comma = 0";
            this.nTB_GradInc.Text = "0";
            this.nTB_GradInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_GradInc.TrunkInToLimit = false;
            // 
            // nTB_Volo
            // 
            this.nTB_Volo.AllowSpace = false;
            this.nTB_Volo.Comma = ((uint)(0u));
            this.nTB_Volo.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I187_VALVE_TRAVEL_TIME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Volo.ForeColor = System.Drawing.Color.Black;
            this.nTB_Volo.LimitControl = true;
            this.nTB_Volo.Location = new System.Drawing.Point(6, 35);
            this.nTB_Volo.Max = 65535;
            this.nTB_Volo.Min = 0;
            this.nTB_Volo.Name = "nTB_Volo";
            this.nTB_Volo.NumericValue = 0;
            this.nTB_Volo.Size = new System.Drawing.Size(63, 21);
            this.nTB_Volo.TabIndex = 61;
            this.nTB_Volo.Tag = "nTB_Volo Min,Max = [0|65535] - Comma = 0";
            this.nTB_Volo.Text = "0";
            this.nTB_Volo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Volo.TrunkInToLimit = false;
            // 
            // cButt_HeatCool
            // 
            this.cButt_HeatCool.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_HeatCool.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_HeatCool.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I227_CFG_PID_VALVE_COOL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_HeatCool.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HeatCool.IntValue = 0;
            this.cButt_HeatCool.Location = new System.Drawing.Point(169, 121);
            this.cButt_HeatCool.Name = "cButt_HeatCool";
            this.cButt_HeatCool.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_HeatCool.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HeatCool.OffText = "HEAT";
            this.cButt_HeatCool.OffValue = 0;
            this.cButt_HeatCool.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_HeatCool.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HeatCool.OnText = "COOL";
            this.cButt_HeatCool.OnValue = 0;
            this.cButt_HeatCool.Size = new System.Drawing.Size(140, 29);
            this.cButt_HeatCool.TabIndex = 59;
            this.cButt_HeatCool.Text = "HEAT";
            this.cButt_HeatCool.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_HeatCool.UseVisualStyleBackColor = false;
            // 
            // nTB_TOF
            // 
            this.nTB_TOF.AllowSpace = false;
            this.nTB_TOF.Comma = ((uint)(1u));
            this.nTB_TOF.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I191_PAGE_VALVE_T_OF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_TOF.ForeColor = System.Drawing.Color.Black;
            this.nTB_TOF.LimitControl = true;
            this.nTB_TOF.Location = new System.Drawing.Point(216, 92);
            this.nTB_TOF.Max = 1000;
            this.nTB_TOF.Min = 0;
            this.nTB_TOF.Name = "nTB_TOF";
            this.nTB_TOF.NumericValue = 0;
            this.nTB_TOF.Size = new System.Drawing.Size(63, 21);
            this.nTB_TOF.TabIndex = 58;
            this.nTB_TOF.Tag = "nTB_TOF Min,Max = [Not Used] - Comma = 1";
            this.nTB_TOF.Text = "0,0";
            this.nTB_TOF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_TOF.TrunkInToLimit = false;
            // 
            // nTB_TON
            // 
            this.nTB_TON.AllowSpace = false;
            this.nTB_TON.Comma = ((uint)(1u));
            this.nTB_TON.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I190_PAGE_VALVE_T_ON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_TON.ForeColor = System.Drawing.Color.Black;
            this.nTB_TON.LimitControl = true;
            this.nTB_TON.Location = new System.Drawing.Point(216, 63);
            this.nTB_TON.Max = 1000;
            this.nTB_TON.Min = 0;
            this.nTB_TON.Name = "nTB_TON";
            this.nTB_TON.NumericValue = 0;
            this.nTB_TON.Size = new System.Drawing.Size(63, 21);
            this.nTB_TON.TabIndex = 57;
            this.nTB_TON.Tag = "nTB_TON Min,Max = [Not Used] - Comma = 1";
            this.nTB_TON.Text = "0,0";
            this.nTB_TON.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_TON.TrunkInToLimit = false;
            // 
            // nTB_THI
            // 
            this.nTB_THI.AllowSpace = false;
            this.nTB_THI.Comma = ((uint)(1u));
            this.nTB_THI.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I189_PAGE_VALVE_HI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_THI.ForeColor = System.Drawing.Color.Black;
            this.nTB_THI.LimitControl = true;
            this.nTB_THI.Location = new System.Drawing.Point(216, 35);
            this.nTB_THI.Max = 1000;
            this.nTB_THI.Min = 0;
            this.nTB_THI.Name = "nTB_THI";
            this.nTB_THI.NumericValue = 0;
            this.nTB_THI.Size = new System.Drawing.Size(63, 21);
            this.nTB_THI.TabIndex = 56;
            this.nTB_THI.Tag = "nTB_THI Min,Max = [Not Used] - Comma = 1";
            this.nTB_THI.Text = "0,0";
            this.nTB_THI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_THI.TrunkInToLimit = false;
            // 
            // nTB_TLO
            // 
            this.nTB_TLO.AllowSpace = false;
            this.nTB_TLO.Comma = ((uint)(1u));
            this.nTB_TLO.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I188_VALVE_IMPULSE_MINIMUM_TIME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_TLO.ForeColor = System.Drawing.Color.Black;
            this.nTB_TLO.LimitControl = true;
            this.nTB_TLO.Location = new System.Drawing.Point(216, 6);
            this.nTB_TLO.Max = 250;
            this.nTB_TLO.Min = 0;
            this.nTB_TLO.Name = "nTB_TLO";
            this.nTB_TLO.NumericValue = 0;
            this.nTB_TLO.Size = new System.Drawing.Size(63, 21);
            this.nTB_TLO.TabIndex = 55;
            this.nTB_TLO.Tag = "nTB_TLO Min,Max = [Not Used] - Comma = 1";
            this.nTB_TLO.Text = "0,0";
            this.nTB_TLO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_TLO.TrunkInToLimit = false;
            // 
            // cButt_OnOff
            // 
            this.cButt_OnOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_OnOff.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_OnOff.Checked = true;
            this.cButt_OnOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cButt_OnOff.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I110_PRO_THERMO_HT_PID_CTR_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_OnOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_OnOff.IntValue = 0;
            this.cButt_OnOff.Location = new System.Drawing.Point(127, 62);
            this.cButt_OnOff.Name = "cButt_OnOff";
            this.cButt_OnOff.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_OnOff.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_OnOff.OffText = "ON/OFF";
            this.cButt_OnOff.OffValue = 0;
            this.cButt_OnOff.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_OnOff.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_OnOff.OnText = "ON/OFF";
            this.cButt_OnOff.OnValue = 1;
            this.cButt_OnOff.Size = new System.Drawing.Size(67, 29);
            this.cButt_OnOff.TabIndex = 54;
            this.cButt_OnOff.Text = "ON/OFF";
            this.cButt_OnOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_OnOff.UseVisualStyleBackColor = false;
            this.cButt_OnOff.CheckStateChanged += new System.EventHandler(this.cButt_OnOff_CheckStateChanged);
            // 
            // cButt_COOL
            // 
            this.cButt_COOL.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_COOL.BackColor = System.Drawing.Color.Lime;
            this.cButt_COOL.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I219_PRO_THERMO_REG_FREDD_DIS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_COOL.DataBindings.Add(new System.Windows.Forms.Binding("UnChecked", this.bsLoop, "I218_PRO_THERMO_REG_CALDO_DIS", true));
            this.cButt_COOL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_COOL.IntValue = 0;
            this.cButt_COOL.Location = new System.Drawing.Point(265, 62);
            this.cButt_COOL.Name = "cButt_COOL";
            this.cButt_COOL.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_COOL.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_COOL.OffText = "COOL";
            this.cButt_COOL.OffValue = 0;
            this.cButt_COOL.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_COOL.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_COOL.OnText = "COOL";
            this.cButt_COOL.OnValue = 0;
            this.cButt_COOL.Size = new System.Drawing.Size(67, 29);
            this.cButt_COOL.TabIndex = 40;
            this.cButt_COOL.Text = "COOL";
            this.cButt_COOL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_COOL.UnChecked = 0;
            this.cButt_COOL.UseVisualStyleBackColor = false;
            this.cButt_COOL.CheckStateChanged += new System.EventHandler(this.cButt_COOL_CheckStateChanged);
            // 
            // cButt_HEAT
            // 
            this.cButt_HEAT.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_HEAT.BackColor = System.Drawing.Color.Lime;
            this.cButt_HEAT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I218_PRO_THERMO_REG_CALDO_DIS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_HEAT.DataBindings.Add(new System.Windows.Forms.Binding("UnChecked", this.bsLoop, "I219_PRO_THERMO_REG_FREDD_DIS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_HEAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HEAT.IntValue = 0;
            this.cButt_HEAT.Location = new System.Drawing.Point(196, 62);
            this.cButt_HEAT.Name = "cButt_HEAT";
            this.cButt_HEAT.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_HEAT.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HEAT.OffText = "HEAT";
            this.cButt_HEAT.OffValue = 0;
            this.cButt_HEAT.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_HEAT.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HEAT.OnText = "HEAT";
            this.cButt_HEAT.OnValue = 0;
            this.cButt_HEAT.Size = new System.Drawing.Size(67, 29);
            this.cButt_HEAT.TabIndex = 39;
            this.cButt_HEAT.Text = "HEAT";
            this.cButt_HEAT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_HEAT.UnChecked = 0;
            this.cButt_HEAT.UseVisualStyleBackColor = false;
            this.cButt_HEAT.CheckStateChanged += new System.EventHandler(this.cButt_HEAT_CheckStateChanged);
            // 
            // nTB_SP
            // 
            this.nTB_SP.AllowSpace = false;
            this.nTB_SP.Comma = ((uint)(0u));
            this.nTB_SP.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_SP.DataBindings.Add(new System.Windows.Forms.Binding("Max", this.bsLoop, "I152_HIL_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_SP.DataBindings.Add(new System.Windows.Forms.Binding("Min", this.bsLoop, "I151_LOL_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_SP.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I000_PID_SP_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_SP.ForeColor = System.Drawing.Color.Black;
            this.nTB_SP.LimitControl = true;
            this.nTB_SP.Location = new System.Drawing.Point(58, 34);
            this.nTB_SP.Max = 0;
            this.nTB_SP.Min = 0;
            this.nTB_SP.Name = "nTB_SP";
            this.nTB_SP.NumericValue = 0;
            this.nTB_SP.Size = new System.Drawing.Size(63, 21);
            this.nTB_SP.TabIndex = 43;
            this.nTB_SP.Tag = "nTB_SP Min,Max = [Not Used] - Comma = 3";
            this.nTB_SP.Text = "0";
            this.nTB_SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_SP.TrunkInToLimit = false;
            // 
            // nTB_Ratio
            // 
            this.nTB_Ratio.AllowSpace = false;
            this.nTB_Ratio.Comma = ((uint)(2u));
            this.nTB_Ratio.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I000_PID_SP_RATIO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Ratio.ForeColor = System.Drawing.Color.Black;
            this.nTB_Ratio.LimitControl = true;
            this.nTB_Ratio.Location = new System.Drawing.Point(58, 34);
            this.nTB_Ratio.Max = 1000;
            this.nTB_Ratio.Min = -1000;
            this.nTB_Ratio.Name = "nTB_Ratio";
            this.nTB_Ratio.NumericValue = 0;
            this.nTB_Ratio.Size = new System.Drawing.Size(63, 21);
            this.nTB_Ratio.TabIndex = 45;
            this.nTB_Ratio.Tag = "nTB_Ratio Min,Max = [Not Used] - Comma = 0";
            this.nTB_Ratio.Text = "0,00";
            this.nTB_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // svlbl_PVName
            // 
            this.svlbl_PVName.AlsoVarsReadOnly = true;
            this.svlbl_PVName.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_PVName.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_PVName.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_PVName.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_PVName.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I101_PV_Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_PVName.ID = ((uint)(0u));
            this.svlbl_PVName.Location = new System.Drawing.Point(198, 34);
            this.svlbl_PVName.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_PVName.Name = "svlbl_PVName";
            this.svlbl_PVName.Project = null;
            this.svlbl_PVName.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_PVName.ReadOnly = true;
            this.svlbl_PVName.Size = new System.Drawing.Size(133, 23);
            this.svlbl_PVName.Space = ((uint)(1u));
            this.svlbl_PVName.TabIndex = 87;
            this.svlbl_PVName.Type = ((uint)(0u));
            // 
            // cButt_PID
            // 
            this.cButt_PID.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_PID.BackColor = System.Drawing.Color.Lime;
            this.cButt_PID.Checked = true;
            this.cButt_PID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cButt_PID.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I110_PRO_THERMO_HT_PID_CTR_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_PID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PID.IntValue = 0;
            this.cButt_PID.Location = new System.Drawing.Point(58, 62);
            this.cButt_PID.Name = "cButt_PID";
            this.cButt_PID.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_PID.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PID.OffText = "PID";
            this.cButt_PID.OffValue = 1;
            this.cButt_PID.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_PID.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PID.OnText = "PID";
            this.cButt_PID.OnValue = 0;
            this.cButt_PID.Size = new System.Drawing.Size(67, 29);
            this.cButt_PID.TabIndex = 38;
            this.cButt_PID.Text = "PID";
            this.cButt_PID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_PID.UseVisualStyleBackColor = false;
            this.cButt_PID.CheckStateChanged += new System.EventHandler(this.cButt_PID_CheckStateChanged);
            // 
            // nTB_Cool_DT
            // 
            this.nTB_Cool_DT.AllowSpace = false;
            this.nTB_Cool_DT.Comma = ((uint)(2u));
            this.nTB_Cool_DT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I119_PRO_THERMO_HT_PID_CDT_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Cool_DT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Cool_DT.LimitControl = true;
            this.nTB_Cool_DT.Location = new System.Drawing.Point(268, 148);
            this.nTB_Cool_DT.Max = 65535;
            this.nTB_Cool_DT.Min = 0;
            this.nTB_Cool_DT.Name = "nTB_Cool_DT";
            this.nTB_Cool_DT.NumericValue = 0;
            this.nTB_Cool_DT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Cool_DT.TabIndex = 36;
            this.nTB_Cool_DT.Tag = "nTB_Cool_DT Min,Max = [Not Used] - Comma = 2";
            this.nTB_Cool_DT.Text = "0,00";
            this.nTB_Cool_DT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Cool_DT.TrunkInToLimit = false;
            // 
            // nTB_Cool_IT
            // 
            this.nTB_Cool_IT.AllowSpace = false;
            this.nTB_Cool_IT.Comma = ((uint)(2u));
            this.nTB_Cool_IT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I140_PRO_THERMO_HT_PID_CIT_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Cool_IT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Cool_IT.LimitControl = true;
            this.nTB_Cool_IT.Location = new System.Drawing.Point(198, 148);
            this.nTB_Cool_IT.Max = 65535;
            this.nTB_Cool_IT.Min = 0;
            this.nTB_Cool_IT.Name = "nTB_Cool_IT";
            this.nTB_Cool_IT.NumericValue = 0;
            this.nTB_Cool_IT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Cool_IT.TabIndex = 35;
            this.nTB_Cool_IT.Tag = "nTB_Cool_IT Min,Max = [Not Used] - Comma = 2";
            this.nTB_Cool_IT.Text = "0,00";
            this.nTB_Cool_IT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Cool_IT.TrunkInToLimit = false;
            // 
            // nTB_Heat_CT
            // 
            this.nTB_Heat_CT.AllowSpace = false;
            this.nTB_Heat_CT.Comma = ((uint)(1u));
            this.nTB_Heat_CT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I141_PRO_THERMO_HCT_PWM_TIME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Heat_CT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Heat_CT.LimitControl = false;
            this.nTB_Heat_CT.Location = new System.Drawing.Point(58, 120);
            this.nTB_Heat_CT.Max = 0;
            this.nTB_Heat_CT.Min = 0;
            this.nTB_Heat_CT.Name = "nTB_Heat_CT";
            this.nTB_Heat_CT.NumericValue = 0;
            this.nTB_Heat_CT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Heat_CT.TabIndex = 26;
            this.nTB_Heat_CT.Tag = "nTB_Heat_CT Min,Max = [Not Used] - Comma = 1";
            this.nTB_Heat_CT.Text = "0,0";
            this.nTB_Heat_CT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Heat_CT.TrunkInToLimit = false;
            this.nTB_Heat_CT.TestoApplicato += new Cfg_x850.NumericTextBox.TestoApplicatoEventHandler(this.nTB_Heat_CT_TestoApplicato);
            // 
            // nTB_Cool_PB
            // 
            this.nTB_Cool_PB.AllowSpace = false;
            this.nTB_Cool_PB.Comma = ((uint)(0u));
            this.nTB_Cool_PB.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I118_PRO_THERMO_HT_PID_CPB_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Cool_PB.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_PB", true));
            this.nTB_Cool_PB.ForeColor = System.Drawing.Color.Black;
            this.nTB_Cool_PB.LimitControl = true;
            this.nTB_Cool_PB.Location = new System.Drawing.Point(128, 148);
            this.nTB_Cool_PB.Max = 65535;
            this.nTB_Cool_PB.Min = 0;
            this.nTB_Cool_PB.Name = "nTB_Cool_PB";
            this.nTB_Cool_PB.NumericValue = 0;
            this.nTB_Cool_PB.Size = new System.Drawing.Size(63, 21);
            this.nTB_Cool_PB.TabIndex = 34;
            this.nTB_Cool_PB.Tag = "nTB_Cool_PB Min,Max = [Not Used] - Comma = 0";
            this.nTB_Cool_PB.Text = "0";
            this.nTB_Cool_PB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Cool_PB.TrunkInToLimit = false;
            // 
            // nTB_Cool_CT
            // 
            this.nTB_Cool_CT.AllowSpace = false;
            this.nTB_Cool_CT.Comma = ((uint)(1u));
            this.nTB_Cool_CT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I142_PRO_THERMO_CCT_PWM_TIME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Cool_CT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Cool_CT.LimitControl = false;
            this.nTB_Cool_CT.Location = new System.Drawing.Point(58, 148);
            this.nTB_Cool_CT.Max = 0;
            this.nTB_Cool_CT.Min = 0;
            this.nTB_Cool_CT.Name = "nTB_Cool_CT";
            this.nTB_Cool_CT.NumericValue = 0;
            this.nTB_Cool_CT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Cool_CT.TabIndex = 33;
            this.nTB_Cool_CT.Tag = "nTB_Cool_CT Min,Max = [Not Used] - Comma = 1";
            this.nTB_Cool_CT.Text = "0,0";
            this.nTB_Cool_CT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Cool_CT.TrunkInToLimit = false;
            this.nTB_Cool_CT.TestoApplicato += new Cfg_x850.NumericTextBox.TestoApplicatoEventHandler(this.nTB_Cool_CT_TestoApplicato);
            // 
            // nTB_Heat_DT
            // 
            this.nTB_Heat_DT.AllowSpace = false;
            this.nTB_Heat_DT.Comma = ((uint)(2u));
            this.nTB_Heat_DT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I106_PRO_THERMO_HT_PID_HDT_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Heat_DT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Heat_DT.LimitControl = true;
            this.nTB_Heat_DT.Location = new System.Drawing.Point(268, 120);
            this.nTB_Heat_DT.Max = 65535;
            this.nTB_Heat_DT.Min = 0;
            this.nTB_Heat_DT.Name = "nTB_Heat_DT";
            this.nTB_Heat_DT.NumericValue = 0;
            this.nTB_Heat_DT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Heat_DT.TabIndex = 32;
            this.nTB_Heat_DT.Tag = "nTB_Heat_DT Min,Max = [Not Used] - Comma = 2";
            this.nTB_Heat_DT.Text = "0,00";
            this.nTB_Heat_DT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Heat_DT.TrunkInToLimit = false;
            // 
            // nTB_Heat_IT
            // 
            this.nTB_Heat_IT.AllowSpace = false;
            this.nTB_Heat_IT.Comma = ((uint)(2u));
            this.nTB_Heat_IT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I107_PRO_THERMO_HT_PID_HIT_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Heat_IT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Heat_IT.LimitControl = true;
            this.nTB_Heat_IT.Location = new System.Drawing.Point(198, 120);
            this.nTB_Heat_IT.Max = 65535;
            this.nTB_Heat_IT.Min = 0;
            this.nTB_Heat_IT.Name = "nTB_Heat_IT";
            this.nTB_Heat_IT.NumericValue = 0;
            this.nTB_Heat_IT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Heat_IT.TabIndex = 31;
            this.nTB_Heat_IT.Tag = "nTB_Heat_IT Min,Max = [Not Used] - Comma = 2";
            this.nTB_Heat_IT.Text = "0,00";
            this.nTB_Heat_IT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Heat_IT.TrunkInToLimit = false;
            // 
            // nTB_Heat_PB
            // 
            this.nTB_Heat_PB.AllowSpace = false;
            this.nTB_Heat_PB.Comma = ((uint)(0u));
            this.nTB_Heat_PB.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I108_PRO_THERMO_HT_PID_HPB_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Heat_PB.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_PB", true));
            this.nTB_Heat_PB.ForeColor = System.Drawing.Color.Black;
            this.nTB_Heat_PB.LimitControl = true;
            this.nTB_Heat_PB.Location = new System.Drawing.Point(128, 120);
            this.nTB_Heat_PB.Max = 65535;
            this.nTB_Heat_PB.Min = 0;
            this.nTB_Heat_PB.Name = "nTB_Heat_PB";
            this.nTB_Heat_PB.NumericValue = 0;
            this.nTB_Heat_PB.Size = new System.Drawing.Size(63, 21);
            this.nTB_Heat_PB.TabIndex = 30;
            this.nTB_Heat_PB.Tag = "nTB_Heat_PB Min,Max = [Not Used] - Comma = 0";
            this.nTB_Heat_PB.Text = "0";
            this.nTB_Heat_PB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Heat_PB.TrunkInToLimit = false;
            // 
            // cButt_Comma
            // 
            this.cButt_Comma.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Comma.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Comma.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I303_PID_PVSET_VIEW_DIV10", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_Comma.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Comma.IntValue = 0;
            this.cButt_Comma.Location = new System.Drawing.Point(58, 6);
            this.cButt_Comma.Name = "cButt_Comma";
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
            this.nTB_CPL.TrunkInToLimit = false;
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
            this.nTB_CPH.TrunkInToLimit = false;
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
            this.nTB_HPL.TrunkInToLimit = false;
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
            this.nTB_HPH.TrunkInToLimit = false;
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
            this.nTB_LOL.TrunkInToLimit = false;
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
            this.nTB_HIL.TrunkInToLimit = false;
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
            this.nTB_LOS.Min = -32768;
            this.nTB_LOS.Name = "nTB_LOS";
            this.nTB_LOS.NumericValue = 0;
            this.nTB_LOS.Size = new System.Drawing.Size(63, 21);
            this.nTB_LOS.TabIndex = 28;
            this.nTB_LOS.Tag = "nTB_LOS Min,Max = [-32768|32767] - Comma = 0";
            this.nTB_LOS.Text = "0";
            this.nTB_LOS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_LOS.TrunkInToLimit = false;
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
            this.nTB_HIS.TrunkInToLimit = false;
            // 
            // cButt_AlarmEnable1
            // 
            this.cButt_AlarmEnable1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AlarmEnable1.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_AlarmEnable1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I175_ABIL_ALARM_PID_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_AlarmEnable1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AlarmEnable1.IntValue = 0;
            this.cButt_AlarmEnable1.Location = new System.Drawing.Point(10, 277);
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
            // bsAlarmPrcs
            // 
            this.bsAlarmPrcs.AllowNew = true;
            this.bsAlarmPrcs.DataSource = typeof(AlarmPrcs);
            // 
            // svlbl_AlarmOut1
            // 
            this.svlbl_AlarmOut1.AlsoVarsReadOnly = false;
            this.svlbl_AlarmOut1.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_AlarmOut1.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_AlarmOut1.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmOut1.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmOut1.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_OUT_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_AlarmOut1.ID = ((uint)(0u));
            this.svlbl_AlarmOut1.Location = new System.Drawing.Point(57, 179);
            this.svlbl_AlarmOut1.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmOut1.Name = "svlbl_AlarmOut1";
            this.svlbl_AlarmOut1.Project = null;
            this.svlbl_AlarmOut1.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_AlarmOut1.ReadOnly = false;
            this.svlbl_AlarmOut1.Size = new System.Drawing.Size(152, 23);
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
            this.svlbl_AlarmAL1.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_ALM_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_AlarmAL1.ID = ((uint)(0u));
            this.svlbl_AlarmAL1.Location = new System.Drawing.Point(57, 150);
            this.svlbl_AlarmAL1.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmAL1.Name = "svlbl_AlarmAL1";
            this.svlbl_AlarmAL1.Project = null;
            this.svlbl_AlarmAL1.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_AlarmAL1.ReadOnly = false;
            this.svlbl_AlarmAL1.Size = new System.Drawing.Size(152, 23);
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
            this.svlbl_AlarmRef1.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_REF_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_AlarmRef1.ID = ((uint)(0u));
            this.svlbl_AlarmRef1.Location = new System.Drawing.Point(57, 35);
            this.svlbl_AlarmRef1.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmRef1.Name = "svlbl_AlarmRef1";
            this.svlbl_AlarmRef1.Project = null;
            this.svlbl_AlarmRef1.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_AlarmRef1.ReadOnly = false;
            this.svlbl_AlarmRef1.Size = new System.Drawing.Size(152, 23);
            this.svlbl_AlarmRef1.Space = ((uint)(1u));
            this.svlbl_AlarmRef1.TabIndex = 58;
            this.svlbl_AlarmRef1.Type = ((uint)(0u));
            // 
            // svlbl_AlarmRelRef1
            // 
            this.svlbl_AlarmRelRef1.AlsoVarsReadOnly = true;
            this.svlbl_AlarmRelRef1.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_AlarmRelRef1.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_AlarmRelRef1.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmRelRef1.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_AlarmRelRef1.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsAlarmPrcs, "I179_ALARM_REL_REF_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_AlarmRelRef1.ID = ((uint)(0u));
            this.svlbl_AlarmRelRef1.Location = new System.Drawing.Point(57, 63);
            this.svlbl_AlarmRelRef1.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmRelRef1.Name = "svlbl_AlarmRelRef1";
            this.svlbl_AlarmRelRef1.Project = null;
            this.svlbl_AlarmRelRef1.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_AlarmRelRef1.ReadOnly = false;
            this.svlbl_AlarmRelRef1.Size = new System.Drawing.Size(152, 23);
            this.svlbl_AlarmRelRef1.Space = ((uint)(1u));
            this.svlbl_AlarmRelRef1.TabIndex = 61;
            this.svlbl_AlarmRelRef1.Type = ((uint)(0u));
            // 
            // nTB_Alarm_1
            // 
            this.nTB_Alarm_1.AllowSpace = false;
            this.nTB_Alarm_1.Comma = ((uint)(0u));
            this.nTB_Alarm_1.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsAlarmPrcs, "I179_ALARM_REF_Comma_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm_1.DataBindings.Add(new System.Windows.Forms.Binding("LimitControl", this.bsAlarmPrcs, "OffsetLimited_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm_1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_SOG_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            this.nTB_Alarm_1.TrunkInToLimit = false;
            // 
            // nTB_Hyst_1
            // 
            this.nTB_Hyst_1.AllowSpace = false;
            this.nTB_Hyst_1.Comma = ((uint)(0u));
            this.nTB_Hyst_1.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsAlarmPrcs, "I179_ALARM_REF_Comma_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Hyst_1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_IST_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Hyst_1.ForeColor = System.Drawing.Color.Black;
            this.nTB_Hyst_1.LimitControl = true;
            this.nTB_Hyst_1.Location = new System.Drawing.Point(57, 92);
            this.nTB_Hyst_1.Max = 65535;
            this.nTB_Hyst_1.Min = 0;
            this.nTB_Hyst_1.Name = "nTB_Hyst_1";
            this.nTB_Hyst_1.NumericValue = 0;
            this.nTB_Hyst_1.Size = new System.Drawing.Size(63, 21);
            this.nTB_Hyst_1.TabIndex = 43;
            this.nTB_Hyst_1.Tag = "nTB_Hyst_1 Min,Max = [Not Used] - Comma = 0";
            this.nTB_Hyst_1.Text = "0";
            this.nTB_Hyst_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Hyst_1.TrunkInToLimit = false;
            // 
            // nTB_AlarmDelayM_1
            // 
            this.nTB_AlarmDelayM_1.AllowSpace = false;
            this.nTB_AlarmDelayM_1.Comma = ((uint)(0u));
            this.nTB_AlarmDelayM_1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_RIT_m_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_AlarmDelayM_1.ForeColor = System.Drawing.Color.Black;
            this.nTB_AlarmDelayM_1.LimitControl = true;
            this.nTB_AlarmDelayM_1.Location = new System.Drawing.Point(57, 121);
            this.nTB_AlarmDelayM_1.Max = 65535;
            this.nTB_AlarmDelayM_1.Min = 0;
            this.nTB_AlarmDelayM_1.Name = "nTB_AlarmDelayM_1";
            this.nTB_AlarmDelayM_1.NumericValue = 0;
            this.nTB_AlarmDelayM_1.Size = new System.Drawing.Size(34, 21);
            this.nTB_AlarmDelayM_1.TabIndex = 44;
            this.nTB_AlarmDelayM_1.Tag = "nTB_AlarmDelayM_1 Min,Max = [0|65535] - Comma = 0";
            this.nTB_AlarmDelayM_1.Text = "0";
            this.nTB_AlarmDelayM_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_AlarmDelayM_1.TrunkInToLimit = false;
            // 
            // nTB_AlarmDelayS_1
            // 
            this.nTB_AlarmDelayS_1.AllowSpace = false;
            this.nTB_AlarmDelayS_1.Comma = ((uint)(0u));
            this.nTB_AlarmDelayS_1.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsAlarmPrcs, "I179_ALARM_RIT_s_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_AlarmDelayS_1.ForeColor = System.Drawing.Color.Black;
            this.nTB_AlarmDelayS_1.LimitControl = true;
            this.nTB_AlarmDelayS_1.Location = new System.Drawing.Point(116, 121);
            this.nTB_AlarmDelayS_1.Max = 59;
            this.nTB_AlarmDelayS_1.Min = 0;
            this.nTB_AlarmDelayS_1.Name = "nTB_AlarmDelayS_1";
            this.nTB_AlarmDelayS_1.NumericValue = 0;
            this.nTB_AlarmDelayS_1.Size = new System.Drawing.Size(34, 21);
            this.nTB_AlarmDelayS_1.TabIndex = 46;
            this.nTB_AlarmDelayS_1.Tag = "nTB_AlarmDelayS_1 Min,Max = [Not Used] - Comma = 0";
            this.nTB_AlarmDelayS_1.Text = "0";
            this.nTB_AlarmDelayS_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_AlarmDelayS_1.TrunkInToLimit = false;
            // 
            // cButt_ON_1
            // 
            this.cButt_ON_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_ON_1.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_ON_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_DIS_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_ON_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_ON_1.IntValue = 0;
            this.cButt_ON_1.Location = new System.Drawing.Point(10, 208);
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
            this.cButt_DirInv_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_INV_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_DirInv_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_DirInv_1.IntValue = 0;
            this.cButt_DirInv_1.Location = new System.Drawing.Point(115, 208);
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
            this.cButt_AssRel_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_REL_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_AssRel_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AssRel_1.IntValue = 0;
            this.cButt_AssRel_1.Location = new System.Drawing.Point(10, 242);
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
            this.cButt_NormSimm_1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsAlarmPrcs, "I179_ALARM_SIM_0", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_NormSimm_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_NormSimm_1.IntValue = 0;
            this.cButt_NormSimm_1.Location = new System.Drawing.Point(115, 242);
            this.cButt_NormSimm_1.Name = "cButt_NormSimm_1";
            this.cButt_NormSimm_1.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_NormSimm_1.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_NormSimm_1.OffText = "Normale";
            this.cButt_NormSimm_1.OffValue = 0;
            this.cButt_NormSimm_1.OnBackColor = System.Drawing.Color.Lime;
            #endregion
        }
    }
}
