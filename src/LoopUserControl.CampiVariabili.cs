/*
 * Configures loop-page controls: positions, numeric limits, event handlers and two-way bindings to
 * loop fields and the per-loop enable flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Cfg_x850
{
    public partial class LoopUserControl : System.Windows.Forms.UserControl, ILoopUserControl, IObjectSafety
    {
        #region PARTE III

        /// <summary>
        /// The two alarm boxes are cross-bound: Alarm01's Max follows I201 and Alarm02's Min
        /// follows I203, so each bounds the other.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // 
            // svlbl_AlarmHBOut
            // 
            this.svlbl_AlarmHBOut.ID = ((uint)(0u));
            this.svlbl_AlarmHBOut.Location = new System.Drawing.Point(170, 105);
            this.svlbl_AlarmHBOut.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmHBOut.Name = "svlbl_AlarmHBOut";
            this.svlbl_AlarmHBOut.Project = null;
            this.svlbl_AlarmHBOut.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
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
            this.nTB_TA1.Location = new System.Drawing.Point(45, 75);
            this.nTB_TA1.Max = 2;
            this.nTB_TA1.Min = 0;
            this.nTB_TA1.Name = "nTB_TA1";
            this.nTB_TA1.NumericValue = 0;
            this.nTB_TA1.Size = new System.Drawing.Size(70, 21);
            this.nTB_TA1.TabIndex = 103;
            this.nTB_TA1.Tag = "nTB_TA1 Min,Max = [Not Used] - Comma = 0";
            this.nTB_TA1.Text = "0";
            this.nTB_TA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_TA1.TrunkInToLimit = false;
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
            this.svlbl_AlarmHBAl.Location = new System.Drawing.Point(170, 75);
            this.svlbl_AlarmHBAl.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_AlarmHBAl.Name = "svlbl_AlarmHBAl";
            this.svlbl_AlarmHBAl.Project = null;
            this.svlbl_AlarmHBAl.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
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
            this.nTB_Alarm01.Location = new System.Drawing.Point(170, 12);
            this.nTB_Alarm01.Max = 0;
            this.nTB_Alarm01.Min = 0;
            this.nTB_Alarm01.Name = "nTB_Alarm01";
            this.nTB_Alarm01.NumericValue = 0;
            this.nTB_Alarm01.Size = new System.Drawing.Size(70, 21);
            this.nTB_Alarm01.TabIndex = 107;
            this.nTB_Alarm01.Tag = "nTB_Alarm01 Min,Max = [Not Used] - Comma = 1";
            this.nTB_Alarm01.Text = "0,0";
            this.nTB_Alarm01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Alarm01.TrunkInToLimit = false;
            this.nTB_Alarm01.TestoApplicato += new NumericTextBox.TestoApplicatoEventHandler(this.nTB_Alarm01_TestoApplicato);
            // 
            // nTB_Alarm03
            // 
            this.nTB_Alarm03.AllowSpace = false;
            this.nTB_Alarm03.Comma = ((uint)(0u));
            this.nTB_Alarm03.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I206_PID_AL_HB_TIME_SET", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm03.ForeColor = System.Drawing.Color.Black;
            this.nTB_Alarm03.LimitControl = true;
            this.nTB_Alarm03.Location = new System.Drawing.Point(325, 12);
            this.nTB_Alarm03.Max = 65535;
            this.nTB_Alarm03.Min = 0;
            this.nTB_Alarm03.Name = "nTB_Alarm03";
            this.nTB_Alarm03.NumericValue = 0;
            this.nTB_Alarm03.Size = new System.Drawing.Size(70, 21);
            this.nTB_Alarm03.TabIndex = 113;
            this.nTB_Alarm03.Tag = "nTB_Alarm03 Min,Max = [0|65535] - Comma = 0";
            this.nTB_Alarm03.Text = "0";
            this.nTB_Alarm03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Alarm03.TrunkInToLimit = false;
            // 
            // nTB_Alarm04
            // 
            this.nTB_Alarm04.AllowSpace = false;
            this.nTB_Alarm04.Comma = ((uint)(1u));
            this.nTB_Alarm04.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I200_PID_AL_HB_HI_OFF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm04.ForeColor = System.Drawing.Color.Black;
            this.nTB_Alarm04.LimitControl = false;
            this.nTB_Alarm04.Location = new System.Drawing.Point(325, 40);
            this.nTB_Alarm04.Max = 0;
            this.nTB_Alarm04.Min = 0;
            this.nTB_Alarm04.Name = "nTB_Alarm04";
            this.nTB_Alarm04.NumericValue = 0;
            this.nTB_Alarm04.Size = new System.Drawing.Size(70, 21);
            this.nTB_Alarm04.TabIndex = 114;
            this.nTB_Alarm04.Tag = "nTB_Alarm04 Min,Max = [Not Used] - Comma = 1";
            this.nTB_Alarm04.Text = "0,0";
            this.nTB_Alarm04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Alarm04.TrunkInToLimit = false;
            // 
            // nTB_TA2
            // 
            this.nTB_TA2.AllowSpace = false;
            this.nTB_TA2.Comma = ((uint)(0u));
            this.nTB_TA2.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I205_CFG_PID_HB_INPUT_NUMBER_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_TA2.ForeColor = System.Drawing.Color.Black;
            this.nTB_TA2.LimitControl = true;
            this.nTB_TA2.Location = new System.Drawing.Point(45, 105);
            this.nTB_TA2.Max = 2;
            this.nTB_TA2.Min = 0;
            this.nTB_TA2.Name = "nTB_TA2";
            this.nTB_TA2.NumericValue = 0;
            this.nTB_TA2.Size = new System.Drawing.Size(70, 21);
            this.nTB_TA2.TabIndex = 104;
            this.nTB_TA2.Tag = "nTB_TA2 Min,Max = [Not Used] - Comma = 0";
            this.nTB_TA2.Text = "0";
            this.nTB_TA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_TA2.TrunkInToLimit = false;
            // 
            // nTB_Alarm02
            // 
            this.nTB_Alarm02.AllowSpace = false;
            this.nTB_Alarm02.Comma = ((uint)(1u));
            this.nTB_Alarm02.DataBindings.Add(new System.Windows.Forms.Binding("Min", this.bsLoop, "I203_PID_AL_HB_LOW_ON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm02.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I201_PID_AL_HB_HIG_ON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Alarm02.ForeColor = System.Drawing.Color.Black;
            this.nTB_Alarm02.LimitControl = true;
            this.nTB_Alarm02.Location = new System.Drawing.Point(170, 40);
            this.nTB_Alarm02.Max = 65535;
            this.nTB_Alarm02.Min = 0;
            this.nTB_Alarm02.Name = "nTB_Alarm02";
            this.nTB_Alarm02.NumericValue = 0;
            this.nTB_Alarm02.Size = new System.Drawing.Size(70, 21);
            this.nTB_Alarm02.TabIndex = 108;
            this.nTB_Alarm02.Tag = "nTB_Alarm02 Min,Max = [Not Used] - Comma = 1";
            this.nTB_Alarm02.Text = "0,0";
            this.nTB_Alarm02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Alarm02.TrunkInToLimit = false;
            this.nTB_Alarm02.TestoApplicato += new NumericTextBox.TestoApplicatoEventHandler(this.nTB_Alarm02_TestoApplicato);
            // 
            // btn_EnDis_SplitOut
            // 
            this.btn_EnDis_SplitOut.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_EnDis_SplitOut.BackColor = System.Drawing.SystemColors.Control;
            this.btn_EnDis_SplitOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_EnDis_SplitOut.IntValue = 0;
            this.btn_EnDis_SplitOut.Location = new System.Drawing.Point(238, 250);
            this.btn_EnDis_SplitOut.Name = "btn_EnDis_SplitOut";
            this.btn_EnDis_SplitOut.OffBackColor = System.Drawing.SystemColors.Control;
            this.btn_EnDis_SplitOut.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_EnDis_SplitOut.OffText = "";
            this.btn_EnDis_SplitOut.OffValue = 0;
            this.btn_EnDis_SplitOut.OnBackColor = System.Drawing.Color.Lime;
            this.btn_EnDis_SplitOut.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_EnDis_SplitOut.OnText = "";
            this.btn_EnDis_SplitOut.OnValue = 1;
            this.btn_EnDis_SplitOut.Size = new System.Drawing.Size(140, 23);
            this.btn_EnDis_SplitOut.TabIndex = 92;
            this.btn_EnDis_SplitOut.Text = "Enable";
            this.btn_EnDis_SplitOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_EnDis_SplitOut.UseVisualStyleBackColor = false;
            this.btn_EnDis_SplitOut.Click += new System.EventHandler(this.btn_EnDis_SplitOut_Click);
            // 
            // svlbl_Out4
            // 
            this.svlbl_Out4.AlsoVarsReadOnly = true;
            this.svlbl_Out4.ColorBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.svlbl_Out4.ColorButtonBackSelected = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.svlbl_Out4.ColorButtonForeSelected = System.Drawing.Color.Black;
            this.svlbl_Out4.ColorForeSelected = System.Drawing.Color.Black;
            this.svlbl_Out4.DataBindings.Add(new System.Windows.Forms.Binding("ID", this.bsLoop, "I109_AN_SPLIT_OUTC_address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.svlbl_Out4.ID = ((uint)(0u));
            this.svlbl_Out4.Location = new System.Drawing.Point(405, 250);
            this.svlbl_Out4.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_Out4.Name = "svlbl_Out4";
            this.svlbl_Out4.Project = null;
            this.svlbl_Out4.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_Out4.ReadOnly = false;
            this.svlbl_Out4.Size = new System.Drawing.Size(140, 23);
            this.svlbl_Out4.Space = ((uint)(1u));
            this.svlbl_Out4.TabIndex = 90;
            this.svlbl_Out4.Type = ((uint)(0u));
            this.svlbl_Out4.TestoCambiato += new Cfg_x850.VariableSelect.TestoApplicatoEventHandler(this.svlbl_Out4_TestoCambiato);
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
            this.svlbl_Out3.Location = new System.Drawing.Point(405, 310);
            this.svlbl_Out3.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_Out3.Name = "svlbl_Out3";
            this.svlbl_Out3.Project = null;
            this.svlbl_Out3.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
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
            this.svlbl_Out2.Location = new System.Drawing.Point(405, 280);
            this.svlbl_Out2.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_Out2.Name = "svlbl_Out2";
            this.svlbl_Out2.Project = null;
            this.svlbl_Out2.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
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
            this.svlbl_In1.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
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
            this.svlbl_In3.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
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
            this.svlbl_Out1.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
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
            this.svlbl_In4.QualeOggetto = Cfg_x850.OGGETTO_IN_PAGINA.ALTRO;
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
            this.nTB_In2.Max = 0;
            this.nTB_In2.Min = 0;
            this.nTB_In2.Name = "nTB_In2";
            this.nTB_In2.NumericValue = 0;
            this.nTB_In2.Size = new System.Drawing.Size(140, 21);
            this.nTB_In2.TabIndex = 74;
            this.nTB_In2.Tag = "nTB_In2 Min,Max = [Not Used] - Comma = 0";
            this.nTB_In2.Text = "0";
            this.nTB_In2.TrunkInToLimit = false;
            // 
            // nTB_In2_Ratio
            // 
            this.nTB_In2_Ratio.AllowSpace = false;
            this.nTB_In2_Ratio.Comma = 0;
            this.nTB_In2_Ratio.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I000_PID_SP_RATIO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_In2_Ratio.ForeColor = System.Drawing.Color.Black;
            this.nTB_In2_Ratio.LimitControl = true;
            this.nTB_In2_Ratio.Location = new System.Drawing.Point(75, 35);
            this.nTB_In2_Ratio.Max = 10000;
            this.nTB_In2_Ratio.Min = -10000;
            this.nTB_In2_Ratio.Name = "nTB_In2_Ratio";
            this.nTB_In2_Ratio.NumericValue = 0;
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
            this.pBI_Valve.Location = new System.Drawing.Point(835, -1);
            this.pBI_Valve.Name = "pBI_Valve";
            this.pBI_Valve.Size = new System.Drawing.Size(36, 36);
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
            this.pBI_CascadeRatio.Location = new System.Drawing.Point(800, -1);
            this.pBI_CascadeRatio.Name = "pBI_CascadeRatio";
            this.pBI_CascadeRatio.Size = new System.Drawing.Size(36, 36);
            this.pBI_CascadeRatio.TabIndex = 56;
            this.pBI_CascadeRatio.TabStop = false;
            // 
            // cButt_LoopEnable
            // 
            this.cButt_LoopEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_LoopEnable.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_LoopEnable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_LoopEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_LoopEnable.IntValue = 0;
            this.cButt_LoopEnable.Location = new System.Drawing.Point(26, 6);
            this.cButt_LoopEnable.Name = "cButt_LoopEnable";
            this.cButt_LoopEnable.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_LoopEnable.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_LoopEnable.OffText = "Enabled";
            this.cButt_LoopEnable.OffValue = 0;
            this.cButt_LoopEnable.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_LoopEnable.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_LoopEnable.OnText = "Enabled";
            this.cButt_LoopEnable.OnValue = 1;
            this.cButt_LoopEnable.Size = new System.Drawing.Size(102, 23);
            this.cButt_LoopEnable.TabIndex = 54;
            this.cButt_LoopEnable.Text = "Enabled";
            this.cButt_LoopEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_LoopEnable.UseVisualStyleBackColor = false;
            // 
            // cButt_LBA_Status
            // 
            this.cButt_LBA_Status.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_LBA_Status.AutoCheck = false;
            this.cButt_LBA_Status.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_LBA_Status.Enabled = false;
            this.cButt_LBA_Status.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.cButt_LBA_Status.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_LBA_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_LBA_Status.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_LBA_Status.IntValue = 0;
            this.cButt_LBA_Status.Location = new System.Drawing.Point(538, 6);
            this.cButt_LBA_Status.Name = "cButt_LBA_Status";
            this.cButt_LBA_Status.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_LBA_Status.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_LBA_Status.OffText = "4";
            this.cButt_LBA_Status.OffValue = 0;
            this.cButt_LBA_Status.OnBackColor = System.Drawing.Color.Red;
            this.cButt_LBA_Status.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_LBA_Status.OnText = "4";
            this.cButt_LBA_Status.OnValue = 0;
            this.cButt_LBA_Status.Size = new System.Drawing.Size(44, 25);
            this.cButt_LBA_Status.TabIndex = 78;
            this.cButt_LBA_Status.Text = "LBA";
            this.cButt_LBA_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_LBA_Status.UseVisualStyleBackColor = false;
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
            this.cButt_AllHb.IntValue = 0;
            this.cButt_AllHb.Location = new System.Drawing.Point(500, 6);
            this.cButt_AllHb.Name = "cButt_AllHb";
            this.cButt_AllHb.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AllHb.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AllHb.OffText = "4";
            this.cButt_AllHb.OffValue = 0;
            this.cButt_AllHb.OnBackColor = System.Drawing.Color.Red;
            this.cButt_AllHb.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AllHb.OnText = "4";
            this.cButt_AllHb.OnValue = 0;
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
            this.cButt_CoolBottom.IntValue = 0;
            this.cButt_CoolBottom.Location = new System.Drawing.Point(289, 6);
            this.cButt_CoolBottom.Name = "cButt_CoolBottom";
            this.cButt_CoolBottom.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_CoolBottom.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CoolBottom.OffText = "";
            this.cButt_CoolBottom.OffValue = 0;
            this.cButt_CoolBottom.OnBackColor = System.Drawing.Color.Turquoise;
            this.cButt_CoolBottom.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_CoolBottom.OnText = "";
            this.cButt_CoolBottom.OnValue = 0;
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
            this.cButt_HeatBottom.IntValue = 0;
            this.cButt_HeatBottom.Location = new System.Drawing.Point(265, 6);
            this.cButt_HeatBottom.Name = "cButt_HeatBottom";
            this.cButt_HeatBottom.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_HeatBottom.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HeatBottom.OffText = "";
            this.cButt_HeatBottom.OffValue = 0;
            this.cButt_HeatBottom.OnBackColor = System.Drawing.Color.Red;
            this.cButt_HeatBottom.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HeatBottom.OnText = "";
            this.cButt_HeatBottom.OnValue = 0;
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
            this.cButt_All4.IntValue = 0;
            this.cButt_All4.Location = new System.Drawing.Point(466, 6);
            this.cButt_All4.Name = "cButt_All4";
            this.cButt_All4.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_All4.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All4.OffText = "4";
            this.cButt_All4.OffValue = 0;
            this.cButt_All4.OnBackColor = System.Drawing.Color.Red;
            this.cButt_All4.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All4.OnText = "4";
            this.cButt_All4.OnValue = 0;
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
            this.cButt_All3.IntValue = 0;
            this.cButt_All3.Location = new System.Drawing.Point(440, 6);
            this.cButt_All3.Name = "cButt_All3";
            this.cButt_All3.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_All3.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All3.OffText = "3";
            this.cButt_All3.OffValue = 0;
            this.cButt_All3.OnBackColor = System.Drawing.Color.Red;
            this.cButt_All3.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All3.OnText = "3";
            this.cButt_All3.OnValue = 0;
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
            this.cButt_All2.IntValue = 0;
            this.cButt_All2.Location = new System.Drawing.Point(414, 6);
            this.cButt_All2.Name = "cButt_All2";
            this.cButt_All2.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_All2.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All2.OffText = "2";
            this.cButt_All2.OffValue = 0;
            this.cButt_All2.OnBackColor = System.Drawing.Color.Red;
            this.cButt_All2.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All2.OnText = "2";
            this.cButt_All2.OnValue = 0;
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
            this.cButt_All1.IntValue = 0;
            this.cButt_All1.Location = new System.Drawing.Point(388, 6);
            this.cButt_All1.Name = "cButt_All1";
            this.cButt_All1.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_All1.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All1.OffText = "1";
            this.cButt_All1.OffValue = 0;
            this.cButt_All1.OnBackColor = System.Drawing.Color.Red;
            this.cButt_All1.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_All1.OnText = "1";
            this.cButt_All1.OnValue = 0;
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
            this.cButt_ST.IntValue = 0;
            this.cButt_ST.Location = new System.Drawing.Point(349, 6);
            this.cButt_ST.Name = "cButt_ST";
            this.cButt_ST.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_ST.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_ST.OffText = "ST";
            this.cButt_ST.OffValue = 0;
            this.cButt_ST.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_ST.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_ST.OnText = "ST";
            this.cButt_ST.OnValue = 0;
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
            this.cButt_AM.IntValue = 0;
            this.cButt_AM.Location = new System.Drawing.Point(320, 6);
            this.cButt_AM.Name = "cButt_AM";
            this.cButt_AM.OffBackColor = System.Drawing.Color.OrangeRed;
            this.cButt_AM.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AM.OffText = "A";
            this.cButt_AM.OffValue = 0;
            this.cButt_AM.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_AM.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AM.OnText = "M";
            this.cButt_AM.OnValue = 0;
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
            this.cButt_Cascata.IntValue = 0;
            this.cButt_Cascata.Location = new System.Drawing.Point(30, 20);
            this.cButt_Cascata.Name = "cButt_Cascata";
            this.cButt_Cascata.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Cascata.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Cascata.OffText = "Cascata";
            this.cButt_Cascata.OffValue = 0;
            this.cButt_Cascata.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Cascata.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Cascata.OnText = "Cascata";
            this.cButt_Cascata.OnValue = 0;
            this.cButt_Cascata.Size = new System.Drawing.Size(140, 29);
            this.cButt_Cascata.TabIndex = 135;
            this.cButt_Cascata.Text = "Cascata";
            this.cButt_Cascata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Cascata.UseVisualStyleBackColor = false;
            this.cButt_Cascata.CheckedChanged += new System.EventHandler(this.cButt_Cascata_CheckedChanged);
            this.cButt_Cascata.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Cascata_KeyDown);
            // 
            // nTB_Trim
            // 
            this.nTB_Trim.AllowSpace = false;
            this.nTB_Trim.Comma = ((uint)(0u));
            this.nTB_Trim.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I197_THERMO_HT_TRIM_RANGE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Trim.ForeColor = System.Drawing.Color.Black;
            this.nTB_Trim.LimitControl = true;
            this.nTB_Trim.Location = new System.Drawing.Point(110, 55);
            this.nTB_Trim.Max = 32767;
            this.nTB_Trim.Min = -32767;
            this.nTB_Trim.Name = "nTB_Trim";
            this.nTB_Trim.NumericValue = 0;
            this.nTB_Trim.Size = new System.Drawing.Size(60, 21);
            this.nTB_Trim.TabIndex = 137;
            this.nTB_Trim.Tag = "nTB_Trim Min,Max = [Not Used] - Comma = 0";
            this.nTB_Trim.Text = "0";
            this.nTB_Trim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Trim.TrunkInToLimit = false;
            this.nTB_Trim.TestoApplicato += new NumericTextBox.TestoApplicatoEventHandler(this.nTB_Trim_TestoApplicato);
            this.nTB_Trim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nTB_Trim_KeyDown);
            // 
            // cButt_Valvola1
            // 
            this.cButt_Valvola1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Valvola1.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Valvola1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola1.IntValue = 0;
            this.cButt_Valvola1.Location = new System.Drawing.Point(234, 80);
            this.cButt_Valvola1.Name = "cButt_Valvola1";
            this.cButt_Valvola1.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Valvola1.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola1.OffText = "Valvola";
            this.cButt_Valvola1.OffValue = 0;
            this.cButt_Valvola1.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Valvola1.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola1.OnText = "Valvola";
            this.cButt_Valvola1.OnValue = 0;
            this.cButt_Valvola1.Size = new System.Drawing.Size(140, 29);
            this.cButt_Valvola1.TabIndex = 142;
            this.cButt_Valvola1.Text = "Valvola";
            this.cButt_Valvola1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Valvola1.UseVisualStyleBackColor = false;
            this.cButt_Valvola1.CheckedChanged += new System.EventHandler(this.cButt_Valvola1_CheckedChanged);
            this.cButt_Valvola1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Valvola1_KeyDown);
            // 
            // cButt_Rapporto1
            // 
            this.cButt_Rapporto1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Rapporto1.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Rapporto1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto1.IntValue = 0;
            this.cButt_Rapporto1.Location = new System.Drawing.Point(404, 80);
            this.cButt_Rapporto1.Name = "cButt_Rapporto1";
            this.cButt_Rapporto1.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Rapporto1.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto1.OffText = "Rapporto";
            this.cButt_Rapporto1.OffValue = 0;
            this.cButt_Rapporto1.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Rapporto1.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto1.OnText = "Rapporto";
            this.cButt_Rapporto1.OnValue = 0;
            this.cButt_Rapporto1.Size = new System.Drawing.Size(140, 29);
            this.cButt_Rapporto1.TabIndex = 143;
            this.cButt_Rapporto1.Text = "Rapporto";
            this.cButt_Rapporto1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Rapporto1.UseVisualStyleBackColor = false;
            this.cButt_Rapporto1.CheckedChanged += new System.EventHandler(this.cButt_Rapporto1_CheckedChanged);
            this.cButt_Rapporto1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Rapporto1_KeyDown);
            // 
            // bsMultiLoop
            // 
            this.bsMultiLoop.AllowNew = true;
            this.bsMultiLoop.DataSource = typeof(Cfg_x850.MultiLoop);
            // 
            // cButt_Valvola2
            // 
            this.cButt_Valvola2.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Valvola2.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Valvola2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola2.IntValue = 0;
            this.cButt_Valvola2.Location = new System.Drawing.Point(234, 160);
            this.cButt_Valvola2.Name = "cButt_Valvola2";
            this.cButt_Valvola2.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Valvola2.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola2.OffText = "Valvola";
            this.cButt_Valvola2.OffValue = 0;
            this.cButt_Valvola2.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Valvola2.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Valvola2.OnText = "Valvola";
            this.cButt_Valvola2.OnValue = 0;
            this.cButt_Valvola2.Size = new System.Drawing.Size(140, 29);
            this.cButt_Valvola2.TabIndex = 144;
            this.cButt_Valvola2.Text = "Valvola";
            this.cButt_Valvola2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Valvola2.UseVisualStyleBackColor = false;
            this.cButt_Valvola2.CheckedChanged += new System.EventHandler(this.cButt_Valvola2_CheckedChanged);
            this.cButt_Valvola2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Valvola2_KeyDown);
            // 
            // cButt_Rapporto2
            // 
            this.cButt_Rapporto2.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Rapporto2.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Rapporto2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto2.IntValue = 0;
            this.cButt_Rapporto2.Location = new System.Drawing.Point(404, 160);
            this.cButt_Rapporto2.Name = "cButt_Rapporto2";
            this.cButt_Rapporto2.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Rapporto2.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto2.OffText = "Rapporto";
            this.cButt_Rapporto2.OffValue = 0;
            this.cButt_Rapporto2.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Rapporto2.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Rapporto2.OnText = "Rapporto";
            this.cButt_Rapporto2.OnValue = 0;
            this.cButt_Rapporto2.Size = new System.Drawing.Size(140, 29);
            this.cButt_Rapporto2.TabIndex = 145;
            this.cButt_Rapporto2.Text = "Rapporto";
            this.cButt_Rapporto2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Rapporto2.UseVisualStyleBackColor = false;
            this.cButt_Rapporto2.CheckedChanged += new System.EventHandler(this.cButt_Rapporto2_CheckedChanged);
            this.cButt_Rapporto2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Rapporto2_KeyDown);
            // 
            // cButt_Overview01
            // 
            this.cButt_Overview01.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview01.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview01.ContextMenuStrip = this.cMS_CopyPaste;
            this.cButt_Overview01.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop0.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_Overview01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview01.IntValue = 0;
            this.cButt_Overview01.Location = new System.Drawing.Point(5, 35);
            this.cButt_Overview01.Name = "cButt_Overview01";
            this.cButt_Overview01.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview01.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview01.OffText = "1";
            this.cButt_Overview01.OffValue = 0;
            this.cButt_Overview01.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Overview01.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview01.OnText = "1";
            this.cButt_Overview01.OnValue = 0;
            this.cButt_Overview01.Size = new System.Drawing.Size(40, 30);
            this.cButt_Overview01.TabIndex = 152;
            this.cButt_Overview01.Text = "1";
            this.cButt_Overview01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Overview01.UseVisualStyleBackColor = false;
            this.cButt_Overview01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview01_KeyDown);
            this.cButt_Overview01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview01_MouseClick);
            // 
            // cButt_Overview02
            // 
            this.cButt_Overview02.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview02.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview02.ContextMenuStrip = this.cMS_CopyPaste;
            this.cButt_Overview02.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop1.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_Overview02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview02.IntValue = 0;
            this.cButt_Overview02.Location = new System.Drawing.Point(5, 35);
            this.cButt_Overview02.Name = "cButt_Overview02";
            this.cButt_Overview02.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview02.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview02.OffText = "2";
            this.cButt_Overview02.OffValue = 0;
            this.cButt_Overview02.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Overview02.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview02.OnText = "2";
            this.cButt_Overview02.OnValue = 0;
            this.cButt_Overview02.Size = new System.Drawing.Size(40, 30);
            this.cButt_Overview02.TabIndex = 156;
            this.cButt_Overview02.Text = "2";
            this.cButt_Overview02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Overview02.UseVisualStyleBackColor = false;
            this.cButt_Overview02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview02_KeyDown);
            this.cButt_Overview02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview02_MouseClick);
            // 
            // cButt_Overview03
            // 
            this.cButt_Overview03.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview03.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview03.ContextMenuStrip = this.cMS_CopyPaste;
            this.cButt_Overview03.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop2.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_Overview03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview03.IntValue = 0;
            this.cButt_Overview03.Location = new System.Drawing.Point(5, 35);
            this.cButt_Overview03.Name = "cButt_Overview03";
            this.cButt_Overview03.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview03.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview03.OffText = "3";
            this.cButt_Overview03.OffValue = 0;
            this.cButt_Overview03.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Overview03.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview03.OnText = "3";
            this.cButt_Overview03.OnValue = 0;
            this.cButt_Overview03.Size = new System.Drawing.Size(40, 30);
            this.cButt_Overview03.TabIndex = 159;
            this.cButt_Overview03.Text = "3";
            this.cButt_Overview03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Overview03.UseVisualStyleBackColor = false;
            this.cButt_Overview03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview03_KeyDown);
            this.cButt_Overview03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview03_MouseClick);
            // 
            // cButt_Overview04
            // 
            this.cButt_Overview04.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview04.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview04.ContextMenuStrip = this.cMS_CopyPaste;
            this.cButt_Overview04.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop3.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_Overview04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview04.IntValue = 0;
            this.cButt_Overview04.Location = new System.Drawing.Point(5, 35);
            this.cButt_Overview04.Name = "cButt_Overview04";
            this.cButt_Overview04.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview04.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview04.OffText = "4";
            this.cButt_Overview04.OffValue = 0;
            this.cButt_Overview04.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Overview04.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview04.OnText = "4";
            this.cButt_Overview04.OnValue = 0;
            this.cButt_Overview04.Size = new System.Drawing.Size(40, 30);
            this.cButt_Overview04.TabIndex = 163;
            this.cButt_Overview04.Text = "4";
            this.cButt_Overview04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Overview04.UseVisualStyleBackColor = false;
            this.cButt_Overview04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview04_KeyDown);
            this.cButt_Overview04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview04_MouseClick);
            // 
            // cButt_Overview05
            // 
            this.cButt_Overview05.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview05.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview05.ContextMenuStrip = this.cMS_CopyPaste;
            this.cButt_Overview05.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop4.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_Overview05.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview05.IntValue = 0;
            this.cButt_Overview05.Location = new System.Drawing.Point(5, 35);
            this.cButt_Overview05.Name = "cButt_Overview05";
            this.cButt_Overview05.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview05.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview05.OffText = "5";
            this.cButt_Overview05.OffValue = 0;
            this.cButt_Overview05.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Overview05.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview05.OnText = "5";
            this.cButt_Overview05.OnValue = 0;
            this.cButt_Overview05.Size = new System.Drawing.Size(40, 30);
            this.cButt_Overview05.TabIndex = 180;
            this.cButt_Overview05.Text = "5";
            this.cButt_Overview05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Overview05.UseVisualStyleBackColor = false;
            this.cButt_Overview05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview05_KeyDown);
            this.cButt_Overview05.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview05_MouseClick);
            // 
            // cButt_Overview06
            // 
            this.cButt_Overview06.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview06.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview06.ContextMenuStrip = this.cMS_CopyPaste;
            this.cButt_Overview06.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop5.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_Overview06.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview06.IntValue = 0;
            this.cButt_Overview06.Location = new System.Drawing.Point(5, 35);
            this.cButt_Overview06.Name = "cButt_Overview06";
            this.cButt_Overview06.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview06.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview06.OffText = "6";
            this.cButt_Overview06.OffValue = 0;
            this.cButt_Overview06.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Overview06.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview06.OnText = "6";
            this.cButt_Overview06.OnValue = 0;
            this.cButt_Overview06.Size = new System.Drawing.Size(40, 30);
            this.cButt_Overview06.TabIndex = 184;
            this.cButt_Overview06.Text = "6";
            this.cButt_Overview06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Overview06.UseVisualStyleBackColor = false;
            this.cButt_Overview06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview06_KeyDown);
            this.cButt_Overview06.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview06_MouseClick);
            // 
            // cButt_Overview07
            // 
            this.cButt_Overview07.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview07.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview07.ContextMenuStrip = this.cMS_CopyPaste;
            this.cButt_Overview07.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop6.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_Overview07.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview07.IntValue = 0;
            this.cButt_Overview07.Location = new System.Drawing.Point(5, 35);
            this.cButt_Overview07.Name = "cButt_Overview07";
            this.cButt_Overview07.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview07.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview07.OffText = "7";
            this.cButt_Overview07.OffValue = 0;
        }
        #endregion
    }
}
