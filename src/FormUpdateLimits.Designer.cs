using System;
using System.Drawing;

namespace Cfg_x850
{
    partial class FormUpdateLimits : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonUpdateCancel = new System.Windows.Forms.Button();
            this.buttonUpdateOk = new System.Windows.Forms.Button();
            this.labelUpdateLimits = new System.Windows.Forms.Label();
            this.cButt_AI_16 = new Cfg_x850.CheckButton();
            this.cButt_AI_15 = new Cfg_x850.CheckButton();
            this.cButt_AI_14 = new Cfg_x850.CheckButton();
            this.cButt_AI_13 = new Cfg_x850.CheckButton();
            this.cButt_AI_12 = new Cfg_x850.CheckButton();
            this.cButt_AI_11 = new Cfg_x850.CheckButton();
            this.cButt_AI_10 = new Cfg_x850.CheckButton();
            this.cButt_AI_09 = new Cfg_x850.CheckButton();
            this.cButt_AI_08 = new Cfg_x850.CheckButton();
            this.cButt_AI_07 = new Cfg_x850.CheckButton();
            this.cButt_AI_06 = new Cfg_x850.CheckButton();
            this.cButt_AI_05 = new Cfg_x850.CheckButton();
            this.cButt_AI_04 = new Cfg_x850.CheckButton();
            this.cButt_AI_03 = new Cfg_x850.CheckButton();
            this.cButt_AI_02 = new Cfg_x850.CheckButton();
            this.cButt_AI_01 = new Cfg_x850.CheckButton();
            this.SuspendLayout();
            // 
            // buttonUpdateCancel
            // 
            this.buttonUpdateCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdateCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonUpdateCancel.Location = new System.Drawing.Point(184, 250);
            this.buttonUpdateCancel.Name = "buttonUpdateCancel";
            this.buttonUpdateCancel.Size = new System.Drawing.Size(89, 31);
            this.buttonUpdateCancel.TabIndex = 36;
            this.buttonUpdateCancel.Text = "Cancel";
            this.buttonUpdateCancel.UseVisualStyleBackColor = true;
            this.buttonUpdateCancel.Click += new System.EventHandler(this.buttonUpdateCancel_Click);
            // 
            // buttonUpdateOk
            // 
            this.buttonUpdateOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdateOk.Location = new System.Drawing.Point(93, 248);
            this.buttonUpdateOk.Name = "buttonUpdateOk";
            this.buttonUpdateOk.Size = new System.Drawing.Size(85, 33);
            this.buttonUpdateOk.TabIndex = 35;
            this.buttonUpdateOk.Text = "OK";
            this.buttonUpdateOk.UseVisualStyleBackColor = true;
            this.buttonUpdateOk.Click += new System.EventHandler(this.buttonUpdateOk_Click);
            // 
            // labelUpdateLimits
            // 
            this.labelUpdateLimits.Location = new System.Drawing.Point(6, 8);
            this.labelUpdateLimits.Name = "labelUpdateLimits";
            this.labelUpdateLimits.Size = new System.Drawing.Size(267, 39);
            this.labelUpdateLimits.TabIndex = 37;
            this.labelUpdateLimits.Text = "Do you want to automatically set the default values of HIS, LOS, HIL, LOL?";
            this.labelUpdateLimits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cButt_AI_16
            // 
            this.cButt_AI_16.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_16.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_16.IntValue = 0;
            this.cButt_AI_16.Location = new System.Drawing.Point(205, 170);
            this.cButt_AI_16.Name = "cButt_AI_16";
            this.cButt_AI_16.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_16.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_16.OffText = "AI 16";
            this.cButt_AI_16.OffValue = 0;
            this.cButt_AI_16.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_16.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_16.OnText = "AI 16";
            this.cButt_AI_16.OnValue = 1;
            this.cButt_AI_16.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_16.TabIndex = 55;
            this.cButt_AI_16.Text = "AI 16";
            this.cButt_AI_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_16.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_15
            // 
            this.cButt_AI_15.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_15.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_15.IntValue = 0;
            this.cButt_AI_15.Location = new System.Drawing.Point(205, 130);
            this.cButt_AI_15.Name = "cButt_AI_15";
            this.cButt_AI_15.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_15.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_15.OffText = "AI 15";
            this.cButt_AI_15.OffValue = 0;
            this.cButt_AI_15.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_15.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_15.OnText = "AI 15";
            this.cButt_AI_15.OnValue = 1;
            this.cButt_AI_15.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_15.TabIndex = 54;
            this.cButt_AI_15.Text = "AI 15";
            this.cButt_AI_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_15.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_14
            // 
            this.cButt_AI_14.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_14.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_14.IntValue = 0;
            this.cButt_AI_14.Location = new System.Drawing.Point(205, 90);
            this.cButt_AI_14.Name = "cButt_AI_14";
            this.cButt_AI_14.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_14.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_14.OffText = "AI 14";
            this.cButt_AI_14.OffValue = 0;
            this.cButt_AI_14.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_14.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_14.OnText = "AI 14";
            this.cButt_AI_14.OnValue = 1;
            this.cButt_AI_14.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_14.TabIndex = 53;
            this.cButt_AI_14.Text = "AI 14";
            this.cButt_AI_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_14.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_13
            // 
            this.cButt_AI_13.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_13.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_13.IntValue = 0;
            this.cButt_AI_13.Location = new System.Drawing.Point(205, 50);
            this.cButt_AI_13.Name = "cButt_AI_13";
            this.cButt_AI_13.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_13.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_13.OffText = "AI 13";
            this.cButt_AI_13.OffValue = 0;
            this.cButt_AI_13.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_13.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_13.OnText = "AI 13";
            this.cButt_AI_13.OnValue = 1;
            this.cButt_AI_13.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_13.TabIndex = 52;
            this.cButt_AI_13.Text = "AI 13";
            this.cButt_AI_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_13.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_12
            // 
            this.cButt_AI_12.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_12.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_12.IntValue = 0;
            this.cButt_AI_12.Location = new System.Drawing.Point(140, 170);
            this.cButt_AI_12.Name = "cButt_AI_12";
            this.cButt_AI_12.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_12.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_12.OffText = "AI 12";
            this.cButt_AI_12.OffValue = 0;
            this.cButt_AI_12.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_12.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_12.OnText = "AI 12";
            this.cButt_AI_12.OnValue = 1;
            this.cButt_AI_12.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_12.TabIndex = 51;
            this.cButt_AI_12.Text = "AI 12";
            this.cButt_AI_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_12.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_11
            // 
            this.cButt_AI_11.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_11.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_11.IntValue = 0;
            this.cButt_AI_11.Location = new System.Drawing.Point(140, 130);
            this.cButt_AI_11.Name = "cButt_AI_11";
            this.cButt_AI_11.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_11.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_11.OffText = "AI 11";
            this.cButt_AI_11.OffValue = 0;
            this.cButt_AI_11.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_11.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_11.OnText = "AI 11";
            this.cButt_AI_11.OnValue = 1;
            this.cButt_AI_11.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_11.TabIndex = 50;
            this.cButt_AI_11.Text = "AI 11";
            this.cButt_AI_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_11.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_10
            // 
            this.cButt_AI_10.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_10.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_10.IntValue = 0;
            this.cButt_AI_10.Location = new System.Drawing.Point(140, 90);
            this.cButt_AI_10.Name = "cButt_AI_10";
            this.cButt_AI_10.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_10.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_10.OffText = "AI 10";
            this.cButt_AI_10.OffValue = 0;
            this.cButt_AI_10.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_10.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_10.OnText = "AI 10";
            this.cButt_AI_10.OnValue = 1;
            this.cButt_AI_10.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_10.TabIndex = 49;
            this.cButt_AI_10.Text = "AI 10";
            this.cButt_AI_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_10.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_09
            // 
            this.cButt_AI_09.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_09.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_09.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_09.IntValue = 0;
            this.cButt_AI_09.Location = new System.Drawing.Point(140, 50);
            this.cButt_AI_09.Name = "cButt_AI_09";
            this.cButt_AI_09.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_09.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_09.OffText = "AI 09";
            this.cButt_AI_09.OffValue = 0;
            this.cButt_AI_09.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_09.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_09.OnText = "AI 09";
            this.cButt_AI_09.OnValue = 1;
            this.cButt_AI_09.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_09.TabIndex = 48;
            this.cButt_AI_09.Text = "AI 09";
            this.cButt_AI_09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_09.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_08
            // 
            this.cButt_AI_08.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_08.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_08.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_08.IntValue = 0;
            this.cButt_AI_08.Location = new System.Drawing.Point(75, 170);
            this.cButt_AI_08.Name = "cButt_AI_08";
            this.cButt_AI_08.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_08.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_08.OffText = "AI 08";
            this.cButt_AI_08.OffValue = 0;
            this.cButt_AI_08.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_08.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_08.OnText = "AI 08";
            this.cButt_AI_08.OnValue = 1;
            this.cButt_AI_08.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_08.TabIndex = 47;
            this.cButt_AI_08.Text = "AI 08";
            this.cButt_AI_08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_08.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_07
            // 
            this.cButt_AI_07.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_07.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_07.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_07.IntValue = 0;
            this.cButt_AI_07.Location = new System.Drawing.Point(75, 130);
            this.cButt_AI_07.Name = "cButt_AI_07";
            this.cButt_AI_07.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_07.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_07.OffText = "AI 07";
            this.cButt_AI_07.OffValue = 0;
            this.cButt_AI_07.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_07.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_07.OnText = "AI 07";
            this.cButt_AI_07.OnValue = 1;
            this.cButt_AI_07.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_07.TabIndex = 46;
            this.cButt_AI_07.Text = "AI 07";
            this.cButt_AI_07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_07.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_06
            // 
            this.cButt_AI_06.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_06.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_06.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_06.IntValue = 0;
            this.cButt_AI_06.Location = new System.Drawing.Point(75, 90);
            this.cButt_AI_06.Name = "cButt_AI_06";
            this.cButt_AI_06.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_06.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_06.OffText = "AI 06";
            this.cButt_AI_06.OffValue = 0;
            this.cButt_AI_06.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_06.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_06.OnText = "AI 06";
            this.cButt_AI_06.OnValue = 1;
            this.cButt_AI_06.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_06.TabIndex = 45;
            this.cButt_AI_06.Text = "AI 06";
            this.cButt_AI_06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_06.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_05
            // 
            this.cButt_AI_05.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_05.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_05.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_05.IntValue = 0;
            this.cButt_AI_05.Location = new System.Drawing.Point(75, 50);
            this.cButt_AI_05.Name = "cButt_AI_05";
            this.cButt_AI_05.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_05.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_05.OffText = "AI 05";
            this.cButt_AI_05.OffValue = 0;
            this.cButt_AI_05.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_05.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_05.OnText = "AI 05";
            this.cButt_AI_05.OnValue = 1;
            this.cButt_AI_05.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_05.TabIndex = 44;
            this.cButt_AI_05.Text = "AI 05";
            this.cButt_AI_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_05.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_04
            // 
            this.cButt_AI_04.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_04.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_04.IntValue = 0;
            this.cButt_AI_04.Location = new System.Drawing.Point(10, 170);
            this.cButt_AI_04.Name = "cButt_AI_04";
            this.cButt_AI_04.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_04.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_04.OffText = "AI 04";
            this.cButt_AI_04.OffValue = 0;
            this.cButt_AI_04.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_04.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_04.OnText = "AI 04";
            this.cButt_AI_04.OnValue = 1;
            this.cButt_AI_04.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_04.TabIndex = 43;
            this.cButt_AI_04.Text = "AI 04";
            this.cButt_AI_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_04.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_03
            // 
            this.cButt_AI_03.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_03.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_03.IntValue = 0;
            this.cButt_AI_03.Location = new System.Drawing.Point(10, 130);
            this.cButt_AI_03.Name = "cButt_AI_03";
            this.cButt_AI_03.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_03.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_03.OffText = "AI 03";
            this.cButt_AI_03.OffValue = 0;
            this.cButt_AI_03.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_03.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_03.OnText = "AI 03";
            this.cButt_AI_03.OnValue = 1;
            this.cButt_AI_03.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_03.TabIndex = 42;
            this.cButt_AI_03.Text = "AI 03";
            this.cButt_AI_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_03.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_02
            // 
            this.cButt_AI_02.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_02.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_02.IntValue = 0;
            this.cButt_AI_02.Location = new System.Drawing.Point(10, 90);
            this.cButt_AI_02.Name = "cButt_AI_02";
            this.cButt_AI_02.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_02.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_02.OffText = "AI 02";
            this.cButt_AI_02.OffValue = 0;
            this.cButt_AI_02.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_02.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_02.OnText = "AI 02";
            this.cButt_AI_02.OnValue = 1;
            this.cButt_AI_02.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_02.TabIndex = 41;
            this.cButt_AI_02.Text = "AI 02";
            this.cButt_AI_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_02.UseVisualStyleBackColor = false;
            // 
            // cButt_AI_01
            // 
            this.cButt_AI_01.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_AI_01.BackColor = System.Drawing.Color.Lime;
            this.cButt_AI_01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_01.IntValue = 0;
            this.cButt_AI_01.Location = new System.Drawing.Point(10, 50);
            this.cButt_AI_01.Name = "cButt_AI_01";
            this.cButt_AI_01.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_AI_01.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_01.OffText = "AI 01";
            this.cButt_AI_01.OffValue = 0;
            this.cButt_AI_01.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_AI_01.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_AI_01.OnText = "AI 01";
            this.cButt_AI_01.OnValue = 1;
            this.cButt_AI_01.Size = new System.Drawing.Size(55, 30);
            this.cButt_AI_01.TabIndex = 40;
            this.cButt_AI_01.Text = "AI 01";
            this.cButt_AI_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cButt_AI_01.UseVisualStyleBackColor = false;
            // 
            // FormUpdateLimits
            // 
            this.AcceptButton = this.buttonUpdateOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonUpdateCancel;
            this.ClientSize = new System.Drawing.Size(284, 291);
            this.ControlBox = false;
            this.Controls.Add(this.cButt_AI_16);
            this.Controls.Add(this.cButt_AI_15);
            this.Controls.Add(this.cButt_AI_14);
            this.Controls.Add(this.cButt_AI_13);
            this.Controls.Add(this.cButt_AI_12);
            this.Controls.Add(this.cButt_AI_11);
            this.Controls.Add(this.cButt_AI_10);
            this.Controls.Add(this.cButt_AI_09);
            this.Controls.Add(this.cButt_AI_08);
            this.Controls.Add(this.cButt_AI_07);
            this.Controls.Add(this.cButt_AI_06);
            this.Controls.Add(this.cButt_AI_05);
            this.Controls.Add(this.cButt_AI_04);
            this.Controls.Add(this.cButt_AI_03);
            this.Controls.Add(this.cButt_AI_02);
            this.Controls.Add(this.cButt_AI_01);
            this.Controls.Add(this.labelUpdateLimits);
            this.Controls.Add(this.buttonUpdateCancel);
            this.Controls.Add(this.buttonUpdateOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateLimits";
            this.Text = "Automatic Update!";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FormUpdateLimits_Shown);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button buttonUpdateCancel;
        private System.Windows.Forms.Button buttonUpdateOk;
        private System.Windows.Forms.Label labelUpdateLimits;
        private CheckButton cButt_AI_01;
        private CheckButton cButt_AI_02;
        private CheckButton cButt_AI_03;
        private CheckButton cButt_AI_04;
        private CheckButton cButt_AI_08;
        private CheckButton cButt_AI_07;
        private CheckButton cButt_AI_06;
        private CheckButton cButt_AI_05;
        private CheckButton cButt_AI_12;
        private CheckButton cButt_AI_11;
        private CheckButton cButt_AI_10;
        private CheckButton cButt_AI_09;
        private CheckButton cButt_AI_16;
        private CheckButton cButt_AI_15;
        private CheckButton cButt_AI_14;
        private CheckButton cButt_AI_13;
    }
}
