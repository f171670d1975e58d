using System;
using System.Drawing;
using System.Windows.Forms;



namespace Cfg_x850
{
  public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
  {
    private void InitializeComponentPart7()
    {
      cButt_Overview07.OnBackColor = Color.Lime;
      cButt_Overview07.OnForeColor = SystemColors.ControlText;
      cButt_Overview07.OnText = "7";
      cButt_Overview07.OnValue = 0;
      cButt_Overview07.Size = new Size(40, 30);
      cButt_Overview07.TabIndex = 187;
      cButt_Overview07.Text = "7";
      cButt_Overview07.TextAlign = ContentAlignment.MiddleCenter;
      cButt_Overview07.UseVisualStyleBackColor = false;
      cButt_Overview07.KeyDown += new KeyEventHandler(cButt_Overview07_KeyDown);
      cButt_Overview07.MouseClick += new MouseEventHandler(cButt_Overview07_MouseClick);
      // 
      // cButt_Overview08
      // 
      this.cButt_Overview08.Appearance = System.Windows.Forms.Appearance.Button;
      this.cButt_Overview08.BackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview08.ContextMenuStrip = this.cMS_CopyPaste;
      this.cButt_Overview08.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop7.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cButt_Overview08.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview08.IntValue = 0;
      this.cButt_Overview08.Location = new System.Drawing.Point(5, 35);
      this.cButt_Overview08.Name = "cButt_Overview08";
      this.cButt_Overview08.OffBackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview08.OffForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview08.OffText = "8";
      this.cButt_Overview08.OffValue = 0;
      this.cButt_Overview08.OnBackColor = System.Drawing.Color.Lime;
      this.cButt_Overview08.OnForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview08.OnText = "8";
      this.cButt_Overview08.OnValue = 0;
      this.cButt_Overview08.Size = new System.Drawing.Size(40, 30);
      this.cButt_Overview08.TabIndex = 191;
      this.cButt_Overview08.Text = "8";
      this.cButt_Overview08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cButt_Overview08.UseVisualStyleBackColor = false;
      this.cButt_Overview08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview08_KeyDown);
      this.cButt_Overview08.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview08_MouseClick);
      // 
      // cButt_Overview09
      // 
      this.cButt_Overview09.Appearance = System.Windows.Forms.Appearance.Button;
      this.cButt_Overview09.BackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview09.ContextMenuStrip = this.cMS_CopyPaste;
      this.cButt_Overview09.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop8.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cButt_Overview09.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview09.IntValue = 0;
      this.cButt_Overview09.Location = new System.Drawing.Point(5, 35);
      this.cButt_Overview09.Name = "cButt_Overview09";
      this.cButt_Overview09.OffBackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview09.OffForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview09.OffText = "9";
      this.cButt_Overview09.OffValue = 0;
      this.cButt_Overview09.OnBackColor = System.Drawing.Color.Lime;
      this.cButt_Overview09.OnForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview09.OnText = "9";
      this.cButt_Overview09.OnValue = 0;
      this.cButt_Overview09.Size = new System.Drawing.Size(40, 30);
      this.cButt_Overview09.TabIndex = 166;
      this.cButt_Overview09.Text = "9";
      this.cButt_Overview09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cButt_Overview09.UseVisualStyleBackColor = false;
      this.cButt_Overview09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview09_KeyDown);
      this.cButt_Overview09.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview09_MouseClick);
      // 
      // cButt_Overview10
      // 
      this.cButt_Overview10.Appearance = System.Windows.Forms.Appearance.Button;
      this.cButt_Overview10.BackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview10.ContextMenuStrip = this.cMS_CopyPaste;
      this.cButt_Overview10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop9.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cButt_Overview10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview10.IntValue = 0;
      this.cButt_Overview10.Location = new System.Drawing.Point(5, 35);
      this.cButt_Overview10.Name = "cButt_Overview10";
      this.cButt_Overview10.OffBackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview10.OffForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview10.OffText = "10";
      this.cButt_Overview10.OffValue = 0;
      this.cButt_Overview10.OnBackColor = System.Drawing.Color.Lime;
      this.cButt_Overview10.OnForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview10.OnText = "10";
      this.cButt_Overview10.OnValue = 0;
      this.cButt_Overview10.Size = new System.Drawing.Size(40, 30);
      this.cButt_Overview10.TabIndex = 170;
      this.cButt_Overview10.Text = "10";
      this.cButt_Overview10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cButt_Overview10.UseVisualStyleBackColor = false;
      this.cButt_Overview10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview10_KeyDown);
      this.cButt_Overview10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview10_MouseClick);
      // 
      // cButt_Overview11
      // 
      this.cButt_Overview11.Appearance = System.Windows.Forms.Appearance.Button;
      this.cButt_Overview11.BackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview11.ContextMenuStrip = this.cMS_CopyPaste;
      this.cButt_Overview11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop10.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cButt_Overview11.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview11.IntValue = 0;
      this.cButt_Overview11.Location = new System.Drawing.Point(5, 35);
      this.cButt_Overview11.Name = "cButt_Overview11";
      this.cButt_Overview11.OffBackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview11.OffForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview11.OffText = "11";
      this.cButt_Overview11.OffValue = 0;
      this.cButt_Overview11.OnBackColor = System.Drawing.Color.Lime;
      this.cButt_Overview11.OnForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview11.OnText = "11";
      this.cButt_Overview11.OnValue = 0;
      this.cButt_Overview11.Size = new System.Drawing.Size(40, 30);
      this.cButt_Overview11.TabIndex = 173;
      this.cButt_Overview11.Text = "11";
      this.cButt_Overview11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cButt_Overview11.UseVisualStyleBackColor = false;
      this.cButt_Overview11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview11_KeyDown);
      this.cButt_Overview11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview11_MouseClick);
      // 
      // cButt_Overview12
      // 
      this.cButt_Overview12.Appearance = System.Windows.Forms.Appearance.Button;
      this.cButt_Overview12.BackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview12.ContextMenuStrip = this.cMS_CopyPaste;
      this.cButt_Overview12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop11.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cButt_Overview12.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview12.IntValue = 0;
      this.cButt_Overview12.Location = new System.Drawing.Point(5, 35);
      this.cButt_Overview12.Name = "cButt_Overview12";
      this.cButt_Overview12.OffBackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview12.OffForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview12.OffText = "12";
      this.cButt_Overview12.OffValue = 0;
      this.cButt_Overview12.OnBackColor = System.Drawing.Color.Lime;
      this.cButt_Overview12.OnForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview12.OnText = "12";
      this.cButt_Overview12.OnValue = 0;
      this.cButt_Overview12.Size = new System.Drawing.Size(40, 30);
      this.cButt_Overview12.TabIndex = 177;
      this.cButt_Overview12.Text = "12";
      this.cButt_Overview12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cButt_Overview12.UseVisualStyleBackColor = false;
      this.cButt_Overview12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview12_KeyDown);
      this.cButt_Overview12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview12_MouseClick);
      // 
      // cButt_Overview13
      // 
      this.cButt_Overview13.Appearance = System.Windows.Forms.Appearance.Button;
      this.cButt_Overview13.BackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview13.ContextMenuStrip = this.cMS_CopyPaste;
      this.cButt_Overview13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop12.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cButt_Overview13.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview13.IntValue = 0;
      this.cButt_Overview13.Location = new System.Drawing.Point(5, 35);
      this.cButt_Overview13.Name = "cButt_Overview13";
      this.cButt_Overview13.OffBackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview13.OffForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview13.OffText = "13";
      this.cButt_Overview13.OffValue = 0;
      this.cButt_Overview13.OnBackColor = System.Drawing.Color.Lime;
      this.cButt_Overview13.OnForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview13.OnText = "13";
      this.cButt_Overview13.OnValue = 0;
      this.cButt_Overview13.Size = new System.Drawing.Size(40, 30);
      this.cButt_Overview13.TabIndex = 194;
      this.cButt_Overview13.Text = "13";
      this.cButt_Overview13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cButt_Overview13.UseVisualStyleBackColor = false;
      this.cButt_Overview13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview13_KeyDown);
      this.cButt_Overview13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview13_MouseClick);
      // 
      // cButt_Overview14
      // 
      this.cButt_Overview14.Appearance = System.Windows.Forms.Appearance.Button;
      this.cButt_Overview14.BackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview14.ContextMenuStrip = this.cMS_CopyPaste;
      this.cButt_Overview14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop13.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cButt_Overview14.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview14.IntValue = 0;
      this.cButt_Overview14.Location = new System.Drawing.Point(5, 35);
      this.cButt_Overview14.Name = "cButt_Overview14";
      this.cButt_Overview14.OffBackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview14.OffForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview14.OffText = "14";
      this.cButt_Overview14.OffValue = 0;
      this.cButt_Overview14.OnBackColor = System.Drawing.Color.Lime;
      this.cButt_Overview14.OnForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview14.OnText = "14";
      this.cButt_Overview14.OnValue = 0;
      this.cButt_Overview14.Size = new System.Drawing.Size(40, 30);
      this.cButt_Overview14.TabIndex = 198;
      this.cButt_Overview14.Text = "14";
      this.cButt_Overview14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cButt_Overview14.UseVisualStyleBackColor = false;
      this.cButt_Overview14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview14_KeyDown);
      this.cButt_Overview14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview14_MouseClick);
      // 
      // cButt_Overview15
      // 
      this.cButt_Overview15.Appearance = System.Windows.Forms.Appearance.Button;
      this.cButt_Overview15.BackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview15.ContextMenuStrip = this.cMS_CopyPaste;
      this.cButt_Overview15.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop14.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cButt_Overview15.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview15.IntValue = 0;
      this.cButt_Overview15.Location = new System.Drawing.Point(5, 35);
      this.cButt_Overview15.Name = "cButt_Overview15";
      this.cButt_Overview15.OffBackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview15.OffForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview15.OffText = "15";
      this.cButt_Overview15.OffValue = 0;
      this.cButt_Overview15.OnBackColor = System.Drawing.Color.Lime;
      this.cButt_Overview15.OnForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview15.OnText = "15";
      this.cButt_Overview15.OnValue = 0;
      this.cButt_Overview15.Size = new System.Drawing.Size(40, 30);
      this.cButt_Overview15.TabIndex = 201;
      this.cButt_Overview15.Text = "15";
      this.cButt_Overview15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cButt_Overview15.UseVisualStyleBackColor = false;
      this.cButt_Overview15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview15_KeyDown);
      this.cButt_Overview15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview15_MouseClick);
      // 
      // cButt_Overview16
      // 
      this.cButt_Overview16.Appearance = System.Windows.Forms.Appearance.Button;
      this.cButt_Overview16.BackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview16.ContextMenuStrip = this.cMS_CopyPaste;
      this.cButt_Overview16.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop15.I003_THERMO_HT_PID_EN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cButt_Overview16.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview16.IntValue = 0;
      this.cButt_Overview16.Location = new System.Drawing.Point(5, 35);
      this.cButt_Overview16.Name = "cButt_Overview16";
      this.cButt_Overview16.OffBackColor = System.Drawing.SystemColors.Control;
      this.cButt_Overview16.OffForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview16.OffText = "16";
      this.cButt_Overview16.OffValue = 0;
      this.cButt_Overview16.OnBackColor = System.Drawing.Color.Lime;
      this.cButt_Overview16.OnForeColor = System.Drawing.SystemColors.ControlText;
      this.cButt_Overview16.OnText = "16";
      this.cButt_Overview16.OnValue = 0;
      this.cButt_Overview16.Size = new System.Drawing.Size(40, 30);
      this.cButt_Overview16.TabIndex = 205;
      this.cButt_Overview16.Text = "16";
      this.cButt_Overview16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cButt_Overview16.UseVisualStyleBackColor = false;
      this.cButt_Overview16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cButt_Overview16_KeyDown);
      this.cButt_Overview16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cButt_Overview16_MouseClick);
      // 
      // LoopUserControl
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.Controls.Add(this.htmlFrame);
      this.Controls.Add(toolStrip1);
      this.Controls.Add(this.statusStrip1);
      this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.Name = "LoopUserControl";
      this.Size = new Size(900, 660);
      this.Resize += new EventHandler(LoopUserControl_Resize);
      toolStrip1.ResumeLayout(false);
      toolStrip1.PerformLayout();
      this.tabControl_Tabs.ResumeLayout(false);
      this.tabPageO1.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.tabPageS1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panPage2.ResumeLayout(false);
      this.panPage2.PerformLayout();
      this.panPage4.ResumeLayout(false);
      this.panPage4.PerformLayout();
      this.panPage5.ResumeLayout(false);
      this.panPage5.PerformLayout();
      this.panelBaseLeft.ResumeLayout(false);
      this.panPage1.ResumeLayout(false);
      this.panPage1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.LoopName_ErrImg)).EndInit();
      this.panPage3.ResumeLayout(false);
      this.panPage3.PerformLayout();
      this.tabPageS2.ResumeLayout(false);
      this.panelAlarmTop.ResumeLayout(false);
      this.panAlarm1.ResumeLayout(false);
      this.panAlarm1.PerformLayout();
      this.panAlarm2.ResumeLayout(false);
      this.panAlarm2.PerformLayout();
      this.panAlarm3.ResumeLayout(false);
      this.panAlarm3.PerformLayout();
      this.panAlarm4.ResumeLayout(false);
      this.panAlarm4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numUpDownAlrmPrcs)).EndInit();
      this.panelAlarmBottom.ResumeLayout(false);
      this.panel_LBA_Alarm.ResumeLayout(false);
      this.panel_LBA_Alarm.PerformLayout();
      this.panelHBAlarm.ResumeLayout(false);
      this.panelHBAlarm.PerformLayout();
      this.tabPageS3.ResumeLayout(false);
      this.panelVariables.ResumeLayout(false);
      this.panelVariables.PerformLayout();
      this.panelTop.ResumeLayout(false);
      this.panelTopGroup.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nUpDown_Group)).EndInit();
      this.panelTopPid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numUpDownLoop)).EndInit();
      this.panelBottom.ResumeLayout(false);
      this.panelBottomGeneric.ResumeLayout(false);
      this.tabPageO2.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictBCascade2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictBCascade1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nUpDown_PID_Overview)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictBRapp1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictBRapp2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictBValv1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictBValv2)).EndInit();
      this.panelOverviewGlobal.ResumeLayout(false);
      this.panLoop01.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio01)).EndInit();
      this.cMS_CopyPaste.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve01)).EndInit();
      this.panLoop01_02.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Casc01)).EndInit();
      this.panLoop02.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio02)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve02)).EndInit();
      this.panLoop03.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio03)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve03)).EndInit();
      this.panLoop03_04.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Casc03)).EndInit();
      this.panLoop04.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio04)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve04)).EndInit();
      this.panLoop05.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio05)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve05)).EndInit();
      this.panLoop05_06.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Casc05)).EndInit();
      this.panLoop06.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio06)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve06)).EndInit();
      this.panLoop07.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio07)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve07)).EndInit();
      this.panLoop07_08.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Casc07)).EndInit();
      this.panLoop08.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio08)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve08)).EndInit();
      this.panLoop09.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio09)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve09)).EndInit();
      this.panLoop09_10.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Casc09)).EndInit();
      this.panLoop10.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve10)).EndInit();
      this.panLoop11.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve11)).EndInit();
      this.panLoop11_12.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Casc11)).EndInit();
      this.panLoop12.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve12)).EndInit();
      this.panLoop13.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve13)).EndInit();
      this.panLoop13_14.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Casc13)).EndInit();
      this.panLoop14.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve14)).EndInit();
      this.panLoop15.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve15)).EndInit();
      this.panLoop15_16.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Casc15)).EndInit();
      this.panLoop16.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pB_Valve16)).EndInit();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.htmlFrame.ResumeLayout(false);
      this.userObject.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bsLoop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsAlarmPrcs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pPBIMode1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pPBIMode2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pBI_Valve)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pBI_CascadeRatio)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsMultiLoop)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
