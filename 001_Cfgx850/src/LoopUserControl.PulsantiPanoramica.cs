namespace Cfg_x850
{
    partial class LoopUserControl
    {
        private void InitializeComponentPart6()
        {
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
            // 
            // cButt_Overview04
            // 
            this.cButt_Overview04.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview04.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview04.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop3.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview04.Enabled = false;
            this.cButt_Overview04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview04.IntValue = 0;
            this.cButt_Overview04.Location = new System.Drawing.Point(230, 40);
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
            // 
            // cButt_Overview05
            // 
            this.cButt_Overview05.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview05.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview05.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop4.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview05.Enabled = false;
            this.cButt_Overview05.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview05.IntValue = 0;
            this.cButt_Overview05.Location = new System.Drawing.Point(310, 40);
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
            // 
            // cButt_Overview06
            // 
            this.cButt_Overview06.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview06.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview06.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop5.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview06.Enabled = false;
            this.cButt_Overview06.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview06.IntValue = 0;
            this.cButt_Overview06.Location = new System.Drawing.Point(380, 40);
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
            // 
            // cButt_Overview07
            // 
            this.cButt_Overview07.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview07.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview07.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop6.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview07.Enabled = false;
            this.cButt_Overview07.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview07.IntValue = 0;
            this.cButt_Overview07.Location = new System.Drawing.Point(460, 40);
            this.cButt_Overview07.Name = "cButt_Overview07";
            this.cButt_Overview07.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview07.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview07.OffText = "7";
            this.cButt_Overview07.OffValue = 0;
            this.cButt_Overview07.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Overview07.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview07.OnText = "7";
            this.cButt_Overview07.OnValue = 0;
            this.cButt_Overview07.Size = new System.Drawing.Size(40, 30);
            this.cButt_Overview07.TabIndex = 187;
            this.cButt_Overview07.Text = "7";
            this.cButt_Overview07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_Overview07.UseVisualStyleBackColor = false;
            // 
            // cButt_Overview08
            // 
            this.cButt_Overview08.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview08.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview08.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop7.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview08.Enabled = false;
            this.cButt_Overview08.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview08.IntValue = 0;
            this.cButt_Overview08.Location = new System.Drawing.Point(530, 40);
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
            // 
            // cButt_Overview09
            // 
            this.cButt_Overview09.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview09.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview09.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop8.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview09.Enabled = false;
            this.cButt_Overview09.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview09.IntValue = 0;
            this.cButt_Overview09.Location = new System.Drawing.Point(10, 150);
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
            // 
            // cButt_Overview10
            // 
            this.cButt_Overview10.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview10.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop9.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview10.Enabled = false;
            this.cButt_Overview10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview10.IntValue = 0;
            this.cButt_Overview10.Location = new System.Drawing.Point(80, 150);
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
            // 
            // cButt_Overview11
            // 
            this.cButt_Overview11.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview11.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop10.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview11.Enabled = false;
            this.cButt_Overview11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview11.IntValue = 0;
            this.cButt_Overview11.Location = new System.Drawing.Point(160, 150);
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
            // 
            // cButt_Overview16
            // 
            this.cButt_Overview16.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview16.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview16.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop15.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview16.Enabled = false;
            this.cButt_Overview16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview16.IntValue = 0;
            this.cButt_Overview16.Location = new System.Drawing.Point(530, 150);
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
            // 
            // cButt_Overview12
            // 
            this.cButt_Overview12.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview12.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop11.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview12.Enabled = false;
            this.cButt_Overview12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview12.IntValue = 0;
            this.cButt_Overview12.Location = new System.Drawing.Point(230, 150);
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
            // 
            // cButt_Overview15
            // 
            this.cButt_Overview15.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview15.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview15.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop14.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview15.Enabled = false;
            this.cButt_Overview15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview15.IntValue = 0;
            this.cButt_Overview15.Location = new System.Drawing.Point(460, 150);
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
            // 
            // cButt_Overview13
            // 
            this.cButt_Overview13.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview13.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop12.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview13.Enabled = false;
            this.cButt_Overview13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview13.IntValue = 0;
            this.cButt_Overview13.Location = new System.Drawing.Point(310, 150);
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
            // 
            // cButt_Overview14
            // 
            this.cButt_Overview14.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Overview14.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Overview14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsMultiLoop, "Loop13.I003_THERMO_HT_PID_EN", true));
            this.cButt_Overview14.Enabled = false;
            this.cButt_Overview14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Overview14.IntValue = 0;
            this.cButt_Overview14.Location = new System.Drawing.Point(380, 150);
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

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htmlFrame);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LoopUserControl";
            this.Size = new System.Drawing.Size(900, 635);
            this.Resize += new System.EventHandler(this.LoopUserControl_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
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
            this.panPage3.ResumeLayout(false);
            this.panPage3.PerformLayout();
            this.tabPageS2.ResumeLayout(false);
            this.panelAlarmTop.ResumeLayout(false);
            this.panAlarm1.ResumeLayout(false);
            this.panAlarm1.PerformLayout();
            this.panAlarm2.ResumeLayout(false);
            this.panAlarm2.PerformLayout();
            this.panAlarm4.ResumeLayout(false);
            this.panAlarm4.PerformLayout();
            this.panAlarm3.ResumeLayout(false);
            this.panAlarm3.PerformLayout();
            this.panelAlarmBottom.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Casc05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Valve05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Ratio05)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.htmlFrame.ResumeLayout(false);
            this.userObject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsLoop)).EndInit();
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
