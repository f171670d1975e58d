/*
 * Declares and lays out every child control of the energy view; the constructor runs
 * InitializeComponent first, and MyInit then collects the six DO panels and sixteen loop rows into
 * arrays and rewrites their positions, visibility and titles from the project settings.
 * userObject, inside the scrolling htmlFrame, holds the tab control and the bottom summary panels,
 * and both frames are handed to Relocate on init and on every resize. Two events are wired here:
 * timer1 ticks drive save requests and the modified flag, and Resize re-runs the relocation.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class EnergyUserControl
    {
        /// <summary>
        /// Owns timer1, so disposing this container in Dispose also stops and frees the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// No interval is set here; MyInit sets 10 ms and starts it, so ticks only begin after
        /// embedded-mode initialisation.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabControl tabC_Energy;
        private System.Windows.Forms.TabPage tabPageDO;
        private System.Windows.Forms.TabPage tabPageLoop;
        private System.Windows.Forms.Panel panel_F_MIX;
        private System.Windows.Forms.Label lbl_dout1;
        private System.Windows.Forms.Label lbl_dout8;
        private System.Windows.Forms.Label lbl_dout7;
        private System.Windows.Forms.Label lbl_dout6;
        private System.Windows.Forms.Label lbl_dout5;
        private System.Windows.Forms.Label lbl_dout4;
        private System.Windows.Forms.Label lbl_dout3;
        private System.Windows.Forms.Label lbl_dout2;
        private System.Windows.Forms.Panel panel_R_EU16;
        private System.Windows.Forms.Label lbl_u8;
        private System.Windows.Forms.Label lbl_u7;
        private System.Windows.Forms.Label lbl_u6;
        private System.Windows.Forms.Label lbl_u5;
        private System.Windows.Forms.Label lbl_u4;
        private System.Windows.Forms.Label lbl_u3;
        private System.Windows.Forms.Label lbl_u2;
        private System.Windows.Forms.Label lbl_u1;
        /// <summary>
        /// The designer locations of energyDO_1 to energyDO_6 and their label are placeholders:
        /// MyInit places them left to right with SetBounds, with a 5-pixel gap, and hides the
        /// unused ones.
        /// </summary>
        private EnergyDigitalOutput energyDO_1;
        private EnergyDigitalOutputLabel energyDO_lbl_F_MIX;
        private EnergyDigitalOutput energyDO_6;
        private EnergyDigitalOutput energyDO_5;
        private EnergyDigitalOutput energyDO_4;
        private EnergyDigitalOutput energyDO_3;
        private EnergyDigitalOutput energyDO_2;
        private System.Windows.Forms.Label lbl_Heat_1;
        /// <summary>
        /// Each loop row gets Index 1 to 16 here, while SetCfgToPanel reads values by array
        /// position 0 to 15, so energyLoop01 must stay at slot 0.
        /// </summary>
        private EnergyLoop energyLoop16;
        private EnergyLoop energyLoop15;
        private EnergyLoop energyLoop14;
        private EnergyLoop energyLoop13;
        private EnergyLoop energyLoop12;
        private EnergyLoop energyLoop11;
        private EnergyLoop energyLoop10;
        private EnergyLoop energyLoop09;
        private EnergyLoop energyLoop08;
        private EnergyLoop energyLoop07;
        private EnergyLoop energyLoop06;
        private EnergyLoop energyLoop05;
        private EnergyLoop energyLoop04;
        private EnergyLoop energyLoop03;
        private EnergyLoop energyLoop02;
        private EnergyLoop energyLoop01;
        private System.Windows.Forms.Label lbl_Cool_2;
        private System.Windows.Forms.Label lbl_Voltage_2;
        private System.Windows.Forms.Label lbl_Heat_2;
        private System.Windows.Forms.Label lbl_Cool_1;
        private System.Windows.Forms.Label lbl_Voltage_1;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelGen;
        private System.Windows.Forms.Label lbl_Cost_Gen;
        private System.Windows.Forms.Label lbl_Energy_Gen_Unit;
        private System.Windows.Forms.Label lbl_Power_Gen_Unit;
        private System.Windows.Forms.Label lbl_Time_Gen_s;
        private System.Windows.Forms.Label lbl_Time_Gen_m;
        private System.Windows.Forms.Label lbl_Time_Gen_h;
        private System.Windows.Forms.Label lbl_Energy_Gen;
        private System.Windows.Forms.Label lbl_Power_Gen;
        private System.Windows.Forms.Label lbl_Time_Gen;
        private CheckButton cButt_Enable;
        private System.Windows.Forms.Panel panelLoop;
        private System.Windows.Forms.Panel panelDO;
        private System.Windows.Forms.Label lbl_Energy_DO_unit;
        private System.Windows.Forms.Label lbl_Time_DO_unit_s;
        private System.Windows.Forms.Label lbl_Time_DO_unit_m;
        private System.Windows.Forms.Label lbl_Time_DO_unit_h;
        private System.Windows.Forms.Label lbl_Energy_DO;
        private System.Windows.Forms.Label lbl_Time_DO;
        private System.Windows.Forms.Label lbl_Power_Loop;
        private System.Windows.Forms.Label lbl_Power_Loop_unit;
        private System.Windows.Forms.Label lbl_Energy_Loop;
        private System.Windows.Forms.Label lbl_Energy_Loop_unit;
        private System.Windows.Forms.Label lbl_Sel_DO;
        /// <summary>
        /// The designer maximum of 16 is replaced in MyInit by (CFG_NMIX + CFG_NEU16) * 8; for
        /// example 2 MIX and 1 EU16 give 24.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUpDown_DO;
        private System.Windows.Forms.Label lbl_Sel_Loop;
        /// <summary>
        /// The designer maximum of 48 is replaced in MyInit by CFG_NMIX * 4.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUpDown_Loop;
        private System.Windows.Forms.Label lbl_Loop_Cool;
        private System.Windows.Forms.Label lbl_Loop_Heat;
        private System.Windows.Forms.Label lbl_Energy_Loop_Cool_Value;
        private System.Windows.Forms.Label lbl_Energy_Loop_Heat_Value;
        private System.Windows.Forms.Label lbl_Power_Loop_Cool_Value;
        private System.Windows.Forms.Label lbl_Power_Loop_Heat_Value;
        private System.Windows.Forms.Label lbl_Power_DO;
        private System.Windows.Forms.Label lbl_Power_DO_unit;
        private System.Windows.Forms.Label lbl_Power_DO_Value;
        private System.Windows.Forms.Label lbl_Energy_DO_Value;
        private System.Windows.Forms.Label lbl_Time_DO_h_Value;
        private System.Windows.Forms.Label lbl_Time_DO_m_Value;
        private System.Windows.Forms.Label lbl_Time_DO_s_Value;
        private System.Windows.Forms.Label lbl_Cost_Gen_Value;
        private System.Windows.Forms.Label lbl_Time_Gen_h_Value;
        private System.Windows.Forms.Label lbl_Time_Gen_m_Value;
        private System.Windows.Forms.Label lbl_Time_Gen_s_Value;
        private System.Windows.Forms.Label lbl_Power_Gen_Value;
        private System.Windows.Forms.Label lbl_Energy_Gen_Value;
        /// <summary>
        /// A 1x1 flat button whose text colour matches the background; ChangeFocus focuses it to
        /// move focus off whatever control was being edited before the panel values are read for
        /// saving.
        /// </summary>
        private System.Windows.Forms.Button bGhost;
        /// <summary>
        /// Docked to fill and auto-scrolling, so the inner userObject can be larger than the
        /// visible area.
        /// </summary>
        private System.Windows.Forms.Panel htmlFrame;
        private System.Windows.Forms.Panel userObject;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on every container before children are added and resumed afterwards,
        /// and the two NumericUpDowns are bracketed by BeginInit and EndInit so Minimum, Maximum
        /// and Value are applied together. cButt_Enable is created disabled with AutoCheck off, so
        /// only set_InfoFromModbus changes its Checked state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabC_Energy = new System.Windows.Forms.TabControl();
            this.tabPageDO = new System.Windows.Forms.TabPage();
            this.energyDO_6 = new EnergyDigitalOutput();
            this.energyDO_5 = new EnergyDigitalOutput();
            this.energyDO_4 = new EnergyDigitalOutput();
            this.energyDO_3 = new EnergyDigitalOutput();
            this.energyDO_2 = new EnergyDigitalOutput();
            this.energyDO_1 = new EnergyDigitalOutput();
            this.energyDO_lbl_F_MIX = new EnergyDigitalOutputLabel();
            this.tabPageLoop = new System.Windows.Forms.TabPage();
            this.lbl_Cool_2 = new System.Windows.Forms.Label();
            this.lbl_Voltage_2 = new System.Windows.Forms.Label();
            this.lbl_Heat_2 = new System.Windows.Forms.Label();
            this.lbl_Cool_1 = new System.Windows.Forms.Label();
            this.lbl_Voltage_1 = new System.Windows.Forms.Label();
            this.lbl_Heat_1 = new System.Windows.Forms.Label();
            this.energyLoop16 = new EnergyLoop();
            this.energyLoop15 = new EnergyLoop();
            this.energyLoop14 = new EnergyLoop();
            this.energyLoop13 = new EnergyLoop();
            this.energyLoop12 = new EnergyLoop();
            this.energyLoop11 = new EnergyLoop();
            this.energyLoop10 = new EnergyLoop();
            this.energyLoop09 = new EnergyLoop();
            this.energyLoop08 = new EnergyLoop();
            this.energyLoop07 = new EnergyLoop();
            this.energyLoop06 = new EnergyLoop();
            this.energyLoop05 = new EnergyLoop();
            this.energyLoop04 = new EnergyLoop();
            this.energyLoop03 = new EnergyLoop();
            this.energyLoop02 = new EnergyLoop();
            this.energyLoop01 = new EnergyLoop();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.programModifiedToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_F_MIX = new System.Windows.Forms.Panel();
            this.lbl_dout8 = new System.Windows.Forms.Label();
            this.lbl_dout7 = new System.Windows.Forms.Label();
            this.lbl_dout6 = new System.Windows.Forms.Label();
            this.lbl_dout5 = new System.Windows.Forms.Label();
            this.lbl_dout4 = new System.Windows.Forms.Label();
            this.lbl_dout3 = new System.Windows.Forms.Label();
            this.lbl_dout2 = new System.Windows.Forms.Label();
            this.lbl_dout1 = new System.Windows.Forms.Label();
            this.panel_R_EU16 = new System.Windows.Forms.Panel();
            this.lbl_u8 = new System.Windows.Forms.Label();
            this.lbl_u7 = new System.Windows.Forms.Label();
            this.lbl_u6 = new System.Windows.Forms.Label();
            this.lbl_u5 = new System.Windows.Forms.Label();
            this.lbl_u4 = new System.Windows.Forms.Label();
            this.lbl_u3 = new System.Windows.Forms.Label();
            this.lbl_u2 = new System.Windows.Forms.Label();
            this.lbl_u1 = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelLoop = new System.Windows.Forms.Panel();
            this.lbl_Energy_Loop_Cool_Value = new System.Windows.Forms.Label();
            this.lbl_Energy_Loop_Heat_Value = new System.Windows.Forms.Label();
            this.lbl_Power_Loop_Cool_Value = new System.Windows.Forms.Label();
            this.lbl_Power_Loop_Heat_Value = new System.Windows.Forms.Label();
            this.lbl_Loop_Cool = new System.Windows.Forms.Label();
            this.lbl_Loop_Heat = new System.Windows.Forms.Label();
            this.numUpDown_Loop = new System.Windows.Forms.NumericUpDown();
            this.lbl_Power_Loop = new System.Windows.Forms.Label();
            this.lbl_Power_Loop_unit = new System.Windows.Forms.Label();
            this.lbl_Sel_Loop = new System.Windows.Forms.Label();
            this.lbl_Energy_Loop = new System.Windows.Forms.Label();
            this.lbl_Energy_Loop_unit = new System.Windows.Forms.Label();
            this.panelDO = new System.Windows.Forms.Panel();
            this.lbl_Power_DO = new System.Windows.Forms.Label();
            this.lbl_Power_DO_unit = new System.Windows.Forms.Label();
            this.lbl_Power_DO_Value = new System.Windows.Forms.Label();
            this.lbl_Energy_DO_Value = new System.Windows.Forms.Label();
            this.lbl_Time_DO_h_Value = new System.Windows.Forms.Label();
            this.lbl_Time_DO_m_Value = new System.Windows.Forms.Label();
            this.lbl_Sel_DO = new System.Windows.Forms.Label();
            this.lbl_Time_DO_s_Value = new System.Windows.Forms.Label();
            this.numUpDown_DO = new System.Windows.Forms.NumericUpDown();
            this.lbl_Time_DO = new System.Windows.Forms.Label();
            this.lbl_Time_DO_unit_h = new System.Windows.Forms.Label();
            this.lbl_Time_DO_unit_m = new System.Windows.Forms.Label();
            this.lbl_Time_DO_unit_s = new System.Windows.Forms.Label();
            this.lbl_Energy_DO = new System.Windows.Forms.Label();
            this.lbl_Energy_DO_unit = new System.Windows.Forms.Label();
            this.panelGen = new System.Windows.Forms.Panel();
            this.lbl_Cost_Gen = new System.Windows.Forms.Label();
            this.lbl_Cost_Gen_Value = new System.Windows.Forms.Label();
            this.lbl_Time_Gen = new System.Windows.Forms.Label();
            this.lbl_Time_Gen_h = new System.Windows.Forms.Label();
            this.lbl_Time_Gen_m = new System.Windows.Forms.Label();
            this.lbl_Time_Gen_s = new System.Windows.Forms.Label();
            this.lbl_Time_Gen_h_Value = new System.Windows.Forms.Label();
            this.lbl_Time_Gen_m_Value = new System.Windows.Forms.Label();
            this.lbl_Time_Gen_s_Value = new System.Windows.Forms.Label();
            this.lbl_Power_Gen = new System.Windows.Forms.Label();
            this.lbl_Energy_Gen = new System.Windows.Forms.Label();
            this.lbl_Power_Gen_Unit = new System.Windows.Forms.Label();
            this.lbl_Energy_Gen_Unit = new System.Windows.Forms.Label();
            this.lbl_Power_Gen_Value = new System.Windows.Forms.Label();
            this.lbl_Energy_Gen_Value = new System.Windows.Forms.Label();
            this.cButt_Enable = new CheckButton();
            this.bGhost = new System.Windows.Forms.Button();
            this.htmlFrame = new System.Windows.Forms.Panel();
            this.userObject = new System.Windows.Forms.Panel();
            this.tabC_Energy.SuspendLayout();
            this.tabPageDO.SuspendLayout();
            this.tabPageLoop.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel_F_MIX.SuspendLayout();
            this.panel_R_EU16.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelLoop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_Loop)).BeginInit();
            this.panelDO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_DO)).BeginInit();
            this.panelGen.SuspendLayout();
            this.htmlFrame.SuspendLayout();
            this.userObject.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabC_Energy
            // 
            this.tabC_Energy.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tabC_Energy.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabC_Energy.Controls.Add(this.tabPageDO);
            this.tabC_Energy.Controls.Add(this.tabPageLoop);
            this.tabC_Energy.Location = new System.Drawing.Point(0, 0);
            this.tabC_Energy.Name = "tabC_Energy";
            this.tabC_Energy.SelectedIndex = 0;
            this.tabC_Energy.Size = new System.Drawing.Size(765, 360);
            this.tabC_Energy.TabIndex = 0;
            // 
            // tabPageDO
            // 
            this.tabPageDO.AutoScroll = true;
            this.tabPageDO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageDO.Controls.Add(this.energyDO_6);
            this.tabPageDO.Controls.Add(this.energyDO_5);
            this.tabPageDO.Controls.Add(this.energyDO_4);
            this.tabPageDO.Controls.Add(this.energyDO_3);
            this.tabPageDO.Controls.Add(this.energyDO_2);
            this.tabPageDO.Controls.Add(this.energyDO_1);
            this.tabPageDO.Controls.Add(this.energyDO_lbl_F_MIX);
            this.tabPageDO.Location = new System.Drawing.Point(4, 27);
            this.tabPageDO.Name = "tabPageDO";
            this.tabPageDO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDO.Size = new System.Drawing.Size(757, 329);
            this.tabPageDO.TabIndex = 0;
            this.tabPageDO.Text = "DO energy";
            this.tabPageDO.UseVisualStyleBackColor = true;
            // 
            // energyDO_6
            // 
            this.energyDO_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyDO_6.Index = 0;
            this.energyDO_6.Location = new System.Drawing.Point(630, 5);
            this.energyDO_6.Margin = new System.Windows.Forms.Padding(0);
            this.energyDO_6.Name = "energyDO_6";
            this.energyDO_6.Project = null;
            this.energyDO_6.Size = new System.Drawing.Size(110, 255);
            this.energyDO_6.TabIndex = 6;
            this.energyDO_6.Title = "F-EU16";
            // 
            // energyDO_5
            // 
            this.energyDO_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyDO_5.Index = 0;
            this.energyDO_5.Location = new System.Drawing.Point(515, 5);
            this.energyDO_5.Margin = new System.Windows.Forms.Padding(0);
            this.energyDO_5.Name = "energyDO_5";
            this.energyDO_5.Project = null;
            this.energyDO_5.Size = new System.Drawing.Size(110, 255);
            this.energyDO_5.TabIndex = 5;
            this.energyDO_5.Title = "F-EU16";
            // 
            // energyDO_4
            // 
            this.energyDO_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyDO_4.Index = 0;
            this.energyDO_4.Location = new System.Drawing.Point(400, 5);
            this.energyDO_4.Margin = new System.Windows.Forms.Padding(0);
            this.energyDO_4.Name = "energyDO_4";
            this.energyDO_4.Project = null;
            this.energyDO_4.Size = new System.Drawing.Size(110, 255);
            this.energyDO_4.TabIndex = 4;
            this.energyDO_4.Title = "F-MIX";
            // 
            // energyDO_3
            // 
            this.energyDO_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyDO_3.Index = 0;
            this.energyDO_3.Location = new System.Drawing.Point(285, 5);
            this.energyDO_3.Margin = new System.Windows.Forms.Padding(0);
            this.energyDO_3.Name = "energyDO_3";
            this.energyDO_3.Project = null;
            this.energyDO_3.Size = new System.Drawing.Size(110, 255);
            this.energyDO_3.TabIndex = 3;
            this.energyDO_3.Title = "F-MIX";
            // 
            // energyDO_2
            // 
            this.energyDO_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyDO_2.Index = 0;
            this.energyDO_2.Location = new System.Drawing.Point(170, 5);
            this.energyDO_2.Margin = new System.Windows.Forms.Padding(0);
            this.energyDO_2.Name = "energyDO_2";
            this.energyDO_2.Project = null;
            this.energyDO_2.Size = new System.Drawing.Size(110, 255);
            this.energyDO_2.TabIndex = 2;
            this.energyDO_2.Title = "F-MIX";
            // 
            // energyDO_1
            // 
            this.energyDO_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyDO_1.Index = 0;
            this.energyDO_1.Location = new System.Drawing.Point(55, 5);
            this.energyDO_1.Margin = new System.Windows.Forms.Padding(0);
            this.energyDO_1.Name = "energyDO_1";
            this.energyDO_1.Project = null;
            this.energyDO_1.Size = new System.Drawing.Size(110, 255);
            this.energyDO_1.TabIndex = 1;
            this.energyDO_1.Title = "F-MIX";
            // 
            // energyDO_lbl_F_MIX
            // 
            this.energyDO_lbl_F_MIX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyDO_lbl_F_MIX.Location = new System.Drawing.Point(0, 5);
            this.energyDO_lbl_F_MIX.Margin = new System.Windows.Forms.Padding(0);
            this.energyDO_lbl_F_MIX.Name = "energyDO_lbl_F_MIX";
            this.energyDO_lbl_F_MIX.Project = null;
            this.energyDO_lbl_F_MIX.Size = new System.Drawing.Size(55, 255);
            this.energyDO_lbl_F_MIX.TabIndex = 0;
            this.energyDO_lbl_F_MIX.Title = "DO";
            // 
            // tabPageLoop
            // 
            this.tabPageLoop.AutoScroll = true;
            this.tabPageLoop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageLoop.Controls.Add(this.lbl_Cool_2);
            this.tabPageLoop.Controls.Add(this.lbl_Voltage_2);
            this.tabPageLoop.Controls.Add(this.lbl_Heat_2);
            this.tabPageLoop.Controls.Add(this.lbl_Cool_1);
            this.tabPageLoop.Controls.Add(this.lbl_Voltage_1);
            this.tabPageLoop.Controls.Add(this.lbl_Heat_1);
            this.tabPageLoop.Controls.Add(this.energyLoop16);
            this.tabPageLoop.Controls.Add(this.energyLoop15);
            this.tabPageLoop.Controls.Add(this.energyLoop14);
            this.tabPageLoop.Controls.Add(this.energyLoop13);
            this.tabPageLoop.Controls.Add(this.energyLoop12);
            this.tabPageLoop.Controls.Add(this.energyLoop11);
            this.tabPageLoop.Controls.Add(this.energyLoop10);
            this.tabPageLoop.Controls.Add(this.energyLoop09);
            this.tabPageLoop.Controls.Add(this.energyLoop08);
            this.tabPageLoop.Controls.Add(this.energyLoop07);
            this.tabPageLoop.Controls.Add(this.energyLoop06);
            this.tabPageLoop.Controls.Add(this.energyLoop05);
            this.tabPageLoop.Controls.Add(this.energyLoop04);
            this.tabPageLoop.Controls.Add(this.energyLoop03);
            this.tabPageLoop.Controls.Add(this.energyLoop02);
            this.tabPageLoop.Controls.Add(this.energyLoop01);
            this.tabPageLoop.Location = new System.Drawing.Point(4, 27);
            this.tabPageLoop.Name = "tabPageLoop";
            this.tabPageLoop.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLoop.Size = new System.Drawing.Size(757, 329);
            this.tabPageLoop.TabIndex = 1;
            this.tabPageLoop.Text = "Loop energy";
            this.tabPageLoop.UseVisualStyleBackColor = true;
            // 
            // lbl_Cool_2
            // 
            this.lbl_Cool_2.Location = new System.Drawing.Point(660, 10);
            this.lbl_Cool_2.Name = "lbl_Cool_2";
            this.lbl_Cool_2.Size = new System.Drawing.Size(70, 21);
            this.lbl_Cool_2.TabIndex = 21;
            this.lbl_Cool_2.Text = "Cool";
            this.lbl_Cool_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_Voltage_2
            // 
            this.lbl_Voltage_2.Location = new System.Drawing.Point(585, 10);
            this.lbl_Voltage_2.Name = "lbl_Voltage_2";
            this.lbl_Voltage_2.Size = new System.Drawing.Size(70, 21);
            this.lbl_Voltage_2.TabIndex = 20;
            this.lbl_Voltage_2.Text = "Voltage";
            this.lbl_Voltage_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_Heat_2
            // 
            this.lbl_Heat_2.Location = new System.Drawing.Point(510, 10);
            this.lbl_Heat_2.Name = "lbl_Heat_2";
            this.lbl_Heat_2.Size = new System.Drawing.Size(70, 21);
            this.lbl_Heat_2.TabIndex = 19;
            this.lbl_Heat_2.Text = "Heat";
            this.lbl_Heat_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_Cool_1
            // 
            this.lbl_Cool_1.Location = new System.Drawing.Point(280, 10);
            this.lbl_Cool_1.Name = "lbl_Cool_1";
            this.lbl_Cool_1.Size = new System.Drawing.Size(70, 21);
            this.lbl_Cool_1.TabIndex = 18;
            this.lbl_Cool_1.Text = "Cool";
            this.lbl_Cool_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_Voltage_1
            // 
            this.lbl_Voltage_1.Location = new System.Drawing.Point(205, 10);
            this.lbl_Voltage_1.Name = "lbl_Voltage_1";
            this.lbl_Voltage_1.Size = new System.Drawing.Size(70, 21);
            this.lbl_Voltage_1.TabIndex = 17;
            this.lbl_Voltage_1.Text = "Voltage";
            this.lbl_Voltage_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_Heat_1
            // 
            this.lbl_Heat_1.Location = new System.Drawing.Point(130, 10);
            this.lbl_Heat_1.Name = "lbl_Heat_1";
            this.lbl_Heat_1.Size = new System.Drawing.Size(70, 21);
            this.lbl_Heat_1.TabIndex = 16;
            this.lbl_Heat_1.Text = "Heat";
            this.lbl_Heat_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // energyLoop16
            // 
            this.energyLoop16.Cool = 0;
            this.energyLoop16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop16.Heat = 0;
            this.energyLoop16.Index = 16;
            this.energyLoop16.Label = "Loop ###: power kW";
            this.energyLoop16.Location = new System.Drawing.Point(390, 295);
            this.energyLoop16.Name = "energyLoop16";
            this.energyLoop16.Size = new System.Drawing.Size(340, 21);
            this.energyLoop16.TabIndex = 15;
            this.energyLoop16.Voltage = 0;
            // 
            // energyLoop15
            // 
            this.energyLoop15.Cool = 0;
            this.energyLoop15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop15.Heat = 0;
            this.energyLoop15.Index = 15;
            this.energyLoop15.Label = "Loop ###: power kW";
            this.energyLoop15.Location = new System.Drawing.Point(390, 260);
            this.energyLoop15.Name = "energyLoop15";
            this.energyLoop15.Size = new System.Drawing.Size(340, 21);
            this.energyLoop15.TabIndex = 14;
            this.energyLoop15.Voltage = 0;
            // 
            // energyLoop14
            // 
            this.energyLoop14.Cool = 0;
            this.energyLoop14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop14.Heat = 0;
            this.energyLoop14.Index = 14;
            this.energyLoop14.Label = "Loop ###: power kW";
            this.energyLoop14.Location = new System.Drawing.Point(390, 225);
            this.energyLoop14.Name = "energyLoop14";
            this.energyLoop14.Size = new System.Drawing.Size(340, 21);
            this.energyLoop14.TabIndex = 13;
            this.energyLoop14.Voltage = 0;
            // 
            // energyLoop13
            // 
            this.energyLoop13.Cool = 0;
            this.energyLoop13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop13.Heat = 0;
            this.energyLoop13.Index = 13;
            this.energyLoop13.Label = "Loop ###: power kW";
            this.energyLoop13.Location = new System.Drawing.Point(390, 190);
            this.energyLoop13.Name = "energyLoop13";
            this.energyLoop13.Size = new System.Drawing.Size(340, 21);
            this.energyLoop13.TabIndex = 12;
            this.energyLoop13.Voltage = 0;
            // 
            // energyLoop12
            // 
            this.energyLoop12.Cool = 0;
            this.energyLoop12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop12.Heat = 0;
            this.energyLoop12.Index = 12;
            this.energyLoop12.Label = "Loop ###: power kW";
            this.energyLoop12.Location = new System.Drawing.Point(390, 145);
            this.energyLoop12.Name = "energyLoop12";
            this.energyLoop12.Size = new System.Drawing.Size(340, 21);
            this.energyLoop12.TabIndex = 11;
            this.energyLoop12.Voltage = 0;
            // 
            // energyLoop11
            // 
            this.energyLoop11.Cool = 0;
            this.energyLoop11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop11.Heat = 0;
            this.energyLoop11.Index = 11;
            this.energyLoop11.Label = "Loop ###: power kW";
            this.energyLoop11.Location = new System.Drawing.Point(390, 110);
            this.energyLoop11.Name = "energyLoop11";
            this.energyLoop11.Size = new System.Drawing.Size(340, 21);
            this.energyLoop11.TabIndex = 10;
            this.energyLoop11.Voltage = 0;
            // 
            // energyLoop10
            // 
            this.energyLoop10.Cool = 0;
            this.energyLoop10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop10.Heat = 0;
            this.energyLoop10.Index = 10;
            this.energyLoop10.Label = "Loop ###: power kW";
            this.energyLoop10.Location = new System.Drawing.Point(390, 75);
            this.energyLoop10.Name = "energyLoop10";
            this.energyLoop10.Size = new System.Drawing.Size(340, 21);
            this.energyLoop10.TabIndex = 9;
            this.energyLoop10.Voltage = 0;
            // 
            // energyLoop09
            // 
            this.energyLoop09.Cool = 0;
            this.energyLoop09.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop09.Heat = 0;
            this.energyLoop09.Index = 9;
            this.energyLoop09.Label = "Loop ###: power kW";
            this.energyLoop09.Location = new System.Drawing.Point(390, 40);
            this.energyLoop09.Name = "energyLoop09";
            this.energyLoop09.Size = new System.Drawing.Size(340, 21);
            this.energyLoop09.TabIndex = 8;
            this.energyLoop09.Voltage = 0;
            // 
            // energyLoop08
            // 
            this.energyLoop08.Cool = 0;
            this.energyLoop08.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop08.Heat = 0;
            this.energyLoop08.Index = 8;
            this.energyLoop08.Label = "Loop ###: power kW";
            this.energyLoop08.Location = new System.Drawing.Point(10, 295);
            this.energyLoop08.Name = "energyLoop08";
            this.energyLoop08.Size = new System.Drawing.Size(340, 21);
            this.energyLoop08.TabIndex = 7;
            this.energyLoop08.Voltage = 0;
            // 
            // energyLoop07
            // 
            this.energyLoop07.Cool = 0;
            this.energyLoop07.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop07.Heat = 0;
            this.energyLoop07.Index = 7;
            this.energyLoop07.Label = "Loop ###: power kW";
            this.energyLoop07.Location = new System.Drawing.Point(10, 260);
            this.energyLoop07.Name = "energyLoop07";
            this.energyLoop07.Size = new System.Drawing.Size(340, 21);
            this.energyLoop07.TabIndex = 6;
            this.energyLoop07.Voltage = 0;
            // 
            // energyLoop06
            // 
            this.energyLoop06.Cool = 0;
            this.energyLoop06.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop06.Heat = 0;
            this.energyLoop06.Index = 6;
            this.energyLoop06.Label = "Loop ###: power kW";
            this.energyLoop06.Location = new System.Drawing.Point(10, 225);
            this.energyLoop06.Name = "energyLoop06";
            this.energyLoop06.Size = new System.Drawing.Size(340, 21);
            this.energyLoop06.TabIndex = 5;
            this.energyLoop06.Voltage = 0;
            // 
            // energyLoop05
            // 
            this.energyLoop05.Cool = 0;
            this.energyLoop05.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop05.Heat = 0;
            this.energyLoop05.Index = 5;
            this.energyLoop05.Label = "Loop ###: power kW";
            this.energyLoop05.Location = new System.Drawing.Point(10, 190);
            this.energyLoop05.Name = "energyLoop05";
            this.energyLoop05.Size = new System.Drawing.Size(340, 21);
            this.energyLoop05.TabIndex = 4;
            this.energyLoop05.Voltage = 0;
            // 
            // energyLoop04
            // 
            this.energyLoop04.Cool = 0;
            this.energyLoop04.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop04.Heat = 0;
            this.energyLoop04.Index = 4;
            this.energyLoop04.Label = "Loop ###: power kW";
            this.energyLoop04.Location = new System.Drawing.Point(10, 145);
            this.energyLoop04.Name = "energyLoop04";
            this.energyLoop04.Size = new System.Drawing.Size(340, 21);
            this.energyLoop04.TabIndex = 3;
            this.energyLoop04.Voltage = 0;
            // 
            // energyLoop03
            // 
            this.energyLoop03.Cool = 0;
            this.energyLoop03.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop03.Heat = 0;
            this.energyLoop03.Index = 3;
            this.energyLoop03.Label = "Loop ###: power kW";
            this.energyLoop03.Location = new System.Drawing.Point(10, 110);
            this.energyLoop03.Name = "energyLoop03";
            this.energyLoop03.Size = new System.Drawing.Size(340, 21);
            this.energyLoop03.TabIndex = 2;
            this.energyLoop03.Voltage = 0;
            // 
            // energyLoop02
            // 
            this.energyLoop02.Cool = 0;
            this.energyLoop02.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop02.Heat = 0;
            this.energyLoop02.Index = 2;
            this.energyLoop02.Label = "Loop ###: power kW";
            this.energyLoop02.Location = new System.Drawing.Point(10, 75);
            this.energyLoop02.Name = "energyLoop02";
            this.energyLoop02.Size = new System.Drawing.Size(340, 21);
            this.energyLoop02.TabIndex = 1;
            this.energyLoop02.Voltage = 0;
            // 
            // energyLoop01
            // 
            this.energyLoop01.Cool = 0;
            this.energyLoop01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyLoop01.Heat = 0;
            this.energyLoop01.Index = 1;
            this.energyLoop01.Label = "Loop ###: power kW";
            this.energyLoop01.Location = new System.Drawing.Point(10, 40);
            this.energyLoop01.Name = "energyLoop01";
            this.energyLoop01.Size = new System.Drawing.Size(340, 21);
            this.energyLoop01.TabIndex = 0;
            this.energyLoop01.Voltage = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programModifiedToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 473);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(765, 22);
            this.statusStrip1.TabIndex = 72;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // programModifiedToolStripStatusLabel
            // 
            this.programModifiedToolStripStatusLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.programModifiedToolStripStatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.programModifiedToolStripStatusLabel.LinkColor = System.Drawing.Color.Black;
            this.programModifiedToolStripStatusLabel.Name = "programModifiedToolStripStatusLabel";
            this.programModifiedToolStripStatusLabel.Size = new System.Drawing.Size(101, 17);
            this.programModifiedToolStripStatusLabel.Text = "ProgramModified";
            // 
            // panel_F_MIX
            // 
            this.panel_F_MIX.Controls.Add(this.lbl_dout8);
            this.panel_F_MIX.Controls.Add(this.lbl_dout7);
            this.panel_F_MIX.Controls.Add(this.lbl_dout6);
            this.panel_F_MIX.Controls.Add(this.lbl_dout5);
            this.panel_F_MIX.Controls.Add(this.lbl_dout4);
            this.panel_F_MIX.Controls.Add(this.lbl_dout3);
            this.panel_F_MIX.Controls.Add(this.lbl_dout2);
            this.panel_F_MIX.Controls.Add(this.lbl_dout1);
            this.panel_F_MIX.Location = new System.Drawing.Point(0, 35);
            this.panel_F_MIX.Name = "panel_F_MIX";
            this.panel_F_MIX.Size = new System.Drawing.Size(55, 210);
            this.panel_F_MIX.TabIndex = 6;
            // 
            // lbl_dout8
            // 
            this.lbl_dout8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dout8.Location = new System.Drawing.Point(0, 180);
            this.lbl_dout8.Name = "lbl_dout8";
            this.lbl_dout8.Size = new System.Drawing.Size(55, 21);
            this.lbl_dout8.TabIndex = 7;
            this.lbl_dout8.Text = "DO 8";
            this.lbl_dout8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_dout7
            // 
            this.lbl_dout7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dout7.Location = new System.Drawing.Point(0, 155);
            this.lbl_dout7.Name = "lbl_dout7";
            this.lbl_dout7.Size = new System.Drawing.Size(55, 21);
            this.lbl_dout7.TabIndex = 6;
            this.lbl_dout7.Text = "DO 7";
            this.lbl_dout7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_dout6
            // 
            this.lbl_dout6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dout6.Location = new System.Drawing.Point(0, 130);
            this.lbl_dout6.Name = "lbl_dout6";
            this.lbl_dout6.Size = new System.Drawing.Size(55, 21);
            this.lbl_dout6.TabIndex = 5;
            this.lbl_dout6.Text = "DO 6";
            this.lbl_dout6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_dout5
            // 
            this.lbl_dout5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dout5.Location = new System.Drawing.Point(0, 105);
            this.lbl_dout5.Name = "lbl_dout5";
            this.lbl_dout5.Size = new System.Drawing.Size(55, 21);
            this.lbl_dout5.TabIndex = 4;
            this.lbl_dout5.Text = "DO 5";
            this.lbl_dout5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_dout4
            // 
            this.lbl_dout4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dout4.Location = new System.Drawing.Point(0, 80);
            this.lbl_dout4.Name = "lbl_dout4";
            this.lbl_dout4.Size = new System.Drawing.Size(55, 21);
            this.lbl_dout4.TabIndex = 3;
            this.lbl_dout4.Text = "DO 4";
            this.lbl_dout4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_dout3
            // 
            this.lbl_dout3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dout3.Location = new System.Drawing.Point(0, 55);
            this.lbl_dout3.Name = "lbl_dout3";
            this.lbl_dout3.Size = new System.Drawing.Size(55, 21);
            this.lbl_dout3.TabIndex = 2;
            this.lbl_dout3.Text = "DO 3";
            this.lbl_dout3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_dout2
            // 
            this.lbl_dout2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dout2.Location = new System.Drawing.Point(0, 30);
            this.lbl_dout2.Name = "lbl_dout2";
            this.lbl_dout2.Size = new System.Drawing.Size(55, 21);
            this.lbl_dout2.TabIndex = 1;
            this.lbl_dout2.Text = "DO 2";
            this.lbl_dout2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_dout1
            // 
            this.lbl_dout1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dout1.Location = new System.Drawing.Point(0, 5);
            this.lbl_dout1.Name = "lbl_dout1";
            this.lbl_dout1.Size = new System.Drawing.Size(55, 21);
            this.lbl_dout1.TabIndex = 0;
            this.lbl_dout1.Text = "DO 1";
            this.lbl_dout1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_R_EU16
            // 
            this.panel_R_EU16.Controls.Add(this.lbl_u8);
            this.panel_R_EU16.Controls.Add(this.lbl_u7);
            this.panel_R_EU16.Controls.Add(this.lbl_u6);
            this.panel_R_EU16.Controls.Add(this.lbl_u5);
            this.panel_R_EU16.Controls.Add(this.lbl_u4);
            this.panel_R_EU16.Controls.Add(this.lbl_u3);
            this.panel_R_EU16.Controls.Add(this.lbl_u2);
            this.panel_R_EU16.Controls.Add(this.lbl_u1);
            this.panel_R_EU16.Location = new System.Drawing.Point(515, 35);
            this.panel_R_EU16.Name = "panel_R_EU16";
            this.panel_R_EU16.Size = new System.Drawing.Size(30, 210);
            this.panel_R_EU16.TabIndex = 7;
            // 
            // lbl_u8
            // 
            this.lbl_u8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_u8.Location = new System.Drawing.Point(0, 180);
            this.lbl_u8.Name = "lbl_u8";
            this.lbl_u8.Size = new System.Drawing.Size(30, 21);
            this.lbl_u8.TabIndex = 7;
            this.lbl_u8.Text = "U 8";
            this.lbl_u8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_u7
            // 
            this.lbl_u7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_u7.Location = new System.Drawing.Point(0, 155);
            this.lbl_u7.Name = "lbl_u7";
            this.lbl_u7.Size = new System.Drawing.Size(30, 21);
            this.lbl_u7.TabIndex = 6;
            this.lbl_u7.Text = "U 7";
            this.lbl_u7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_u6
            // 
            this.lbl_u6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_u6.Location = new System.Drawing.Point(0, 130);
            this.lbl_u6.Name = "lbl_u6";
            this.lbl_u6.Size = new System.Drawing.Size(30, 21);
            this.lbl_u6.TabIndex = 5;
            this.lbl_u6.Text = "U 6";
            this.lbl_u6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_u5
            // 
            this.lbl_u5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_u5.Location = new System.Drawing.Point(0, 105);
            this.lbl_u5.Name = "lbl_u5";
            this.lbl_u5.Size = new System.Drawing.Size(30, 21);
            this.lbl_u5.TabIndex = 4;
            this.lbl_u5.Text = "U 5";
            this.lbl_u5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_u4
            // 
            this.lbl_u4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_u4.Location = new System.Drawing.Point(0, 80);
            this.lbl_u4.Name = "lbl_u4";
            this.lbl_u4.Size = new System.Drawing.Size(30, 21);
            this.lbl_u4.TabIndex = 3;
            this.lbl_u4.Text = "U 4";
            this.lbl_u4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_u3
            // 
            this.lbl_u3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_u3.Location = new System.Drawing.Point(0, 55);
            this.lbl_u3.Name = "lbl_u3";
            this.lbl_u3.Size = new System.Drawing.Size(30, 21);
            this.lbl_u3.TabIndex = 2;
            this.lbl_u3.Text = "U 3";
            this.lbl_u3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_u2
            // 
            this.lbl_u2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_u2.Location = new System.Drawing.Point(0, 30);
            this.lbl_u2.Name = "lbl_u2";
            this.lbl_u2.Size = new System.Drawing.Size(30, 21);
            this.lbl_u2.TabIndex = 1;
            this.lbl_u2.Text = "U 2";
            this.lbl_u2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_u1
            // 
            this.lbl_u1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_u1.Location = new System.Drawing.Point(0, 5);
            this.lbl_u1.Name = "lbl_u1";
            this.lbl_u1.Size = new System.Drawing.Size(30, 21);
            this.lbl_u1.TabIndex = 0;
            this.lbl_u1.Text = "U 1";
            this.lbl_u1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.panelLoop);
            this.panelBottom.Controls.Add(this.panelDO);
            this.panelBottom.Controls.Add(this.panelGen);
            this.panelBottom.Location = new System.Drawing.Point(0, 360);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(765, 105);
            this.panelBottom.TabIndex = 73;
            // 
            // panelLoop
            // 
            this.panelLoop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLoop.Controls.Add(this.lbl_Energy_Loop_Cool_Value);
            this.panelLoop.Controls.Add(this.lbl_Energy_Loop_Heat_Value);
            this.panelLoop.Controls.Add(this.lbl_Power_Loop_Cool_Value);
            this.panelLoop.Controls.Add(this.lbl_Power_Loop_Heat_Value);
            this.panelLoop.Controls.Add(this.lbl_Loop_Cool);
            this.panelLoop.Controls.Add(this.lbl_Loop_Heat);
            this.panelLoop.Controls.Add(this.numUpDown_Loop);
            this.panelLoop.Controls.Add(this.lbl_Power_Loop);
            this.panelLoop.Controls.Add(this.lbl_Power_Loop_unit);
            this.panelLoop.Controls.Add(this.lbl_Sel_Loop);
            this.panelLoop.Controls.Add(this.lbl_Energy_Loop);
            this.panelLoop.Controls.Add(this.lbl_Energy_Loop_unit);
            this.panelLoop.Location = new System.Drawing.Point(227, -1);
            this.panelLoop.Name = "panelLoop";
            this.panelLoop.Size = new System.Drawing.Size(310, 105);
            this.panelLoop.TabIndex = 2;
            // 
            // lbl_Energy_Loop_Cool_Value
            // 
            this.lbl_Energy_Loop_Cool_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Energy_Loop_Cool_Value.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Energy_Loop_Cool_Value.Location = new System.Drawing.Point(170, 80);
            this.lbl_Energy_Loop_Cool_Value.Name = "lbl_Energy_Loop_Cool_Value";
            this.lbl_Energy_Loop_Cool_Value.Size = new System.Drawing.Size(90, 21);
            this.lbl_Energy_Loop_Cool_Value.TabIndex = 93;
            this.lbl_Energy_Loop_Cool_Value.Text = "0";
            this.lbl_Energy_Loop_Cool_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Energy_Loop_Heat_Value
            // 
            this.lbl_Energy_Loop_Heat_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Energy_Loop_Heat_Value.ForeColor = System.Drawing.Color.Red;
            this.lbl_Energy_Loop_Heat_Value.Location = new System.Drawing.Point(75, 80);
            this.lbl_Energy_Loop_Heat_Value.Name = "lbl_Energy_Loop_Heat_Value";
            this.lbl_Energy_Loop_Heat_Value.Size = new System.Drawing.Size(90, 21);
            this.lbl_Energy_Loop_Heat_Value.TabIndex = 92;
            this.lbl_Energy_Loop_Heat_Value.Text = "0";
            this.lbl_Energy_Loop_Heat_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Power_Loop_Cool_Value
            // 
            this.lbl_Power_Loop_Cool_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Power_Loop_Cool_Value.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Power_Loop_Cool_Value.Location = new System.Drawing.Point(170, 55);
            this.lbl_Power_Loop_Cool_Value.Name = "lbl_Power_Loop_Cool_Value";
            this.lbl_Power_Loop_Cool_Value.Size = new System.Drawing.Size(90, 21);
            this.lbl_Power_Loop_Cool_Value.TabIndex = 91;
            this.lbl_Power_Loop_Cool_Value.Text = "0.00";
            this.lbl_Power_Loop_Cool_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Power_Loop_Heat_Value
            // 
            this.lbl_Power_Loop_Heat_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Power_Loop_Heat_Value.ForeColor = System.Drawing.Color.Red;
            this.lbl_Power_Loop_Heat_Value.Location = new System.Drawing.Point(75, 55);
            this.lbl_Power_Loop_Heat_Value.Name = "lbl_Power_Loop_Heat_Value";
            this.lbl_Power_Loop_Heat_Value.Size = new System.Drawing.Size(90, 21);
            this.lbl_Power_Loop_Heat_Value.TabIndex = 90;
            this.lbl_Power_Loop_Heat_Value.Text = "0.00";
            this.lbl_Power_Loop_Heat_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Loop_Cool
            // 
            this.lbl_Loop_Cool.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Loop_Cool.Location = new System.Drawing.Point(170, 30);
            this.lbl_Loop_Cool.Name = "lbl_Loop_Cool";
            this.lbl_Loop_Cool.Size = new System.Drawing.Size(90, 21);
            this.lbl_Loop_Cool.TabIndex = 89;
            this.lbl_Loop_Cool.Text = "Cool";
            this.lbl_Loop_Cool.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Loop_Heat
            // 
            this.lbl_Loop_Heat.ForeColor = System.Drawing.Color.Red;
            this.lbl_Loop_Heat.Location = new System.Drawing.Point(75, 30);
            this.lbl_Loop_Heat.Name = "lbl_Loop_Heat";
            this.lbl_Loop_Heat.Size = new System.Drawing.Size(90, 21);
            this.lbl_Loop_Heat.TabIndex = 88;
            this.lbl_Loop_Heat.Text = "Heat";
            this.lbl_Loop_Heat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numUpDown_Loop
            // 
            this.numUpDown_Loop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numUpDown_Loop.Location = new System.Drawing.Point(75, 2);
            this.numUpDown_Loop.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numUpDown_Loop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_Loop.Name = "numUpDown_Loop";
            this.numUpDown_Loop.Size = new System.Drawing.Size(52, 21);
            this.numUpDown_Loop.TabIndex = 88;
            this.numUpDown_Loop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_Power_Loop
            // 
            this.lbl_Power_Loop.Location = new System.Drawing.Point(5, 55);
            this.lbl_Power_Loop.Name = "lbl_Power_Loop";
            this.lbl_Power_Loop.Size = new System.Drawing.Size(70, 21);
            this.lbl_Power_Loop.TabIndex = 80;
            this.lbl_Power_Loop.Text = "Power";
            this.lbl_Power_Loop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Power_Loop_unit
            // 
            this.lbl_Power_Loop_unit.Location = new System.Drawing.Point(260, 55);
            this.lbl_Power_Loop_unit.Name = "lbl_Power_Loop_unit";
            this.lbl_Power_Loop_unit.Size = new System.Drawing.Size(40, 21);
            this.lbl_Power_Loop_unit.TabIndex = 84;
            this.lbl_Power_Loop_unit.Text = "kW";
            this.lbl_Power_Loop_unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Sel_Loop
            // 
            this.lbl_Sel_Loop.Location = new System.Drawing.Point(5, 2);
            this.lbl_Sel_Loop.Name = "lbl_Sel_Loop";
            this.lbl_Sel_Loop.Size = new System.Drawing.Size(70, 21);
            this.lbl_Sel_Loop.TabIndex = 89;
            this.lbl_Sel_Loop.Text = "Loop:";
            this.lbl_Sel_Loop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Energy_Loop
            // 
            this.lbl_Energy_Loop.Location = new System.Drawing.Point(5, 80);
            this.lbl_Energy_Loop.Name = "lbl_Energy_Loop";
            this.lbl_Energy_Loop.Size = new System.Drawing.Size(70, 21);
            this.lbl_Energy_Loop.TabIndex = 81;
            this.lbl_Energy_Loop.Text = "Energy";
            this.lbl_Energy_Loop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Energy_Loop_unit
            // 
            this.lbl_Energy_Loop_unit.Location = new System.Drawing.Point(260, 80);
            this.lbl_Energy_Loop_unit.Name = "lbl_Energy_Loop_unit";
            this.lbl_Energy_Loop_unit.Size = new System.Drawing.Size(40, 21);
            this.lbl_Energy_Loop_unit.TabIndex = 85;
            this.lbl_Energy_Loop_unit.Text = "kWh";
            this.lbl_Energy_Loop_unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDO
            // 
            this.panelDO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDO.Controls.Add(this.lbl_Power_DO);
            this.panelDO.Controls.Add(this.lbl_Power_DO_unit);
            this.panelDO.Controls.Add(this.lbl_Power_DO_Value);
            this.panelDO.Controls.Add(this.lbl_Energy_DO_Value);
            this.panelDO.Controls.Add(this.lbl_Time_DO_h_Value);
            this.panelDO.Controls.Add(this.lbl_Time_DO_m_Value);
            this.panelDO.Controls.Add(this.lbl_Sel_DO);
            this.panelDO.Controls.Add(this.lbl_Time_DO_s_Value);
            this.panelDO.Controls.Add(this.numUpDown_DO);
            this.panelDO.Controls.Add(this.lbl_Time_DO);
            this.panelDO.Controls.Add(this.lbl_Time_DO_unit_h);
            this.panelDO.Controls.Add(this.lbl_Time_DO_unit_m);
            this.panelDO.Controls.Add(this.lbl_Time_DO_unit_s);
            this.panelDO.Controls.Add(this.lbl_Energy_DO);
            this.panelDO.Controls.Add(this.lbl_Energy_DO_unit);
            this.panelDO.Location = new System.Drawing.Point(544, -1);
            this.panelDO.Name = "panelDO";
            this.panelDO.Size = new System.Drawing.Size(220, 105);
            this.panelDO.TabIndex = 1;
            // 
            // lbl_Power_DO
            // 
            this.lbl_Power_DO.Location = new System.Drawing.Point(5, 55);
            this.lbl_Power_DO.Name = "lbl_Power_DO";
            this.lbl_Power_DO.Size = new System.Drawing.Size(70, 21);
            this.lbl_Power_DO.TabIndex = 93;
            this.lbl_Power_DO.Text = "tot pow";
            this.lbl_Power_DO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Power_DO_unit
            // 
            this.lbl_Power_DO_unit.Location = new System.Drawing.Point(165, 55);
            this.lbl_Power_DO_unit.Name = "lbl_Power_DO_unit";
            this.lbl_Power_DO_unit.Size = new System.Drawing.Size(40, 21);
            this.lbl_Power_DO_unit.TabIndex = 94;
            this.lbl_Power_DO_unit.Text = "kW";
            this.lbl_Power_DO_unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Power_DO_Value
            // 
            this.lbl_Power_DO_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Power_DO_Value.Location = new System.Drawing.Point(75, 55);
            this.lbl_Power_DO_Value.Name = "lbl_Power_DO_Value";
            this.lbl_Power_DO_Value.Size = new System.Drawing.Size(90, 21);
            this.lbl_Power_DO_Value.TabIndex = 95;
            this.lbl_Power_DO_Value.Text = "0.00";
            this.lbl_Power_DO_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Energy_DO_Value
            // 
            this.lbl_Energy_DO_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Energy_DO_Value.Location = new System.Drawing.Point(75, 80);
            this.lbl_Energy_DO_Value.Name = "lbl_Energy_DO_Value";
            this.lbl_Energy_DO_Value.Size = new System.Drawing.Size(90, 21);
            this.lbl_Energy_DO_Value.TabIndex = 96;
            this.lbl_Energy_DO_Value.Text = "0";
            this.lbl_Energy_DO_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Time_DO_h_Value
            // 
            this.lbl_Time_DO_h_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Time_DO_h_Value.Location = new System.Drawing.Point(75, 30);
            this.lbl_Time_DO_h_Value.Name = "lbl_Time_DO_h_Value";
            this.lbl_Time_DO_h_Value.Size = new System.Drawing.Size(50, 21);
            this.lbl_Time_DO_h_Value.TabIndex = 90;
            this.lbl_Time_DO_h_Value.Text = "999999";
            this.lbl_Time_DO_h_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Time_DO_m_Value
            // 
            this.lbl_Time_DO_m_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Time_DO_m_Value.Location = new System.Drawing.Point(140, 30);
            this.lbl_Time_DO_m_Value.Name = "lbl_Time_DO_m_Value";
            this.lbl_Time_DO_m_Value.Size = new System.Drawing.Size(25, 21);
            this.lbl_Time_DO_m_Value.TabIndex = 91;
            this.lbl_Time_DO_m_Value.Text = "60";
            this.lbl_Time_DO_m_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Sel_DO
            // 
            this.lbl_Sel_DO.Location = new System.Drawing.Point(5, 2);
            this.lbl_Sel_DO.Name = "lbl_Sel_DO";
            this.lbl_Sel_DO.Size = new System.Drawing.Size(70, 21);
            this.lbl_Sel_DO.TabIndex = 87;
            this.lbl_Sel_DO.Text = "DO:";
            this.lbl_Sel_DO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Time_DO_s_Value
            // 
            this.lbl_Time_DO_s_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Time_DO_s_Value.Location = new System.Drawing.Point(180, 30);
            this.lbl_Time_DO_s_Value.Name = "lbl_Time_DO_s_Value";
            this.lbl_Time_DO_s_Value.Size = new System.Drawing.Size(25, 21);
            this.lbl_Time_DO_s_Value.TabIndex = 92;
            this.lbl_Time_DO_s_Value.Text = "60";
            this.lbl_Time_DO_s_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numUpDown_DO
            // 
            this.numUpDown_DO.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numUpDown_DO.Location = new System.Drawing.Point(75, 2);
            this.numUpDown_DO.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numUpDown_DO.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_DO.Name = "numUpDown_DO";
            this.numUpDown_DO.Size = new System.Drawing.Size(52, 21);
            this.numUpDown_DO.TabIndex = 86;
            this.numUpDown_DO.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_Time_DO
            // 
            this.lbl_Time_DO.Location = new System.Drawing.Point(5, 30);
            this.lbl_Time_DO.Name = "lbl_Time_DO";
            this.lbl_Time_DO.Size = new System.Drawing.Size(70, 21);
            this.lbl_Time_DO.TabIndex = 67;
            this.lbl_Time_DO.Text = "Time";
            this.lbl_Time_DO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Time_DO_unit_h
            // 
            this.lbl_Time_DO_unit_h.Location = new System.Drawing.Point(125, 30);
            this.lbl_Time_DO_unit_h.Name = "lbl_Time_DO_unit_h";
            this.lbl_Time_DO_unit_h.Size = new System.Drawing.Size(15, 21);
            this.lbl_Time_DO_unit_h.TabIndex = 75;
            this.lbl_Time_DO_unit_h.Text = "h";
            this.lbl_Time_DO_unit_h.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Time_DO_unit_m
            // 
            this.lbl_Time_DO_unit_m.Location = new System.Drawing.Point(165, 30);
            this.lbl_Time_DO_unit_m.Name = "lbl_Time_DO_unit_m";
            this.lbl_Time_DO_unit_m.Size = new System.Drawing.Size(15, 21);
            this.lbl_Time_DO_unit_m.TabIndex = 76;
            this.lbl_Time_DO_unit_m.Text = "m";
            this.lbl_Time_DO_unit_m.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Time_DO_unit_s
            // 
            this.lbl_Time_DO_unit_s.Location = new System.Drawing.Point(205, 30);
            this.lbl_Time_DO_unit_s.Name = "lbl_Time_DO_unit_s";
            this.lbl_Time_DO_unit_s.Size = new System.Drawing.Size(15, 21);
            this.lbl_Time_DO_unit_s.TabIndex = 77;
            this.lbl_Time_DO_unit_s.Text = "s";
            this.lbl_Time_DO_unit_s.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Energy_DO
            // 
            this.lbl_Energy_DO.Location = new System.Drawing.Point(5, 80);
            this.lbl_Energy_DO.Name = "lbl_Energy_DO";
            this.lbl_Energy_DO.Size = new System.Drawing.Size(70, 21);
            this.lbl_Energy_DO.TabIndex = 69;
            this.lbl_Energy_DO.Text = "Energy";
            this.lbl_Energy_DO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Energy_DO_unit
            // 
            this.lbl_Energy_DO_unit.Location = new System.Drawing.Point(165, 80);
            this.lbl_Energy_DO_unit.Name = "lbl_Energy_DO_unit";
            this.lbl_Energy_DO_unit.Size = new System.Drawing.Size(40, 21);
            this.lbl_Energy_DO_unit.TabIndex = 79;
            this.lbl_Energy_DO_unit.Text = "kWh";
            this.lbl_Energy_DO_unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelGen
            // 
            this.panelGen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGen.Controls.Add(this.lbl_Cost_Gen);
            this.panelGen.Controls.Add(this.lbl_Cost_Gen_Value);
            this.panelGen.Controls.Add(this.lbl_Time_Gen);
            this.panelGen.Controls.Add(this.lbl_Time_Gen_h);
            this.panelGen.Controls.Add(this.lbl_Time_Gen_m);
            this.panelGen.Controls.Add(this.lbl_Time_Gen_s);
            this.panelGen.Controls.Add(this.lbl_Time_Gen_h_Value);
            this.panelGen.Controls.Add(this.lbl_Time_Gen_m_Value);
            this.panelGen.Controls.Add(this.lbl_Time_Gen_s_Value);
            this.panelGen.Controls.Add(this.lbl_Power_Gen);
            this.panelGen.Controls.Add(this.lbl_Energy_Gen);
            this.panelGen.Controls.Add(this.lbl_Power_Gen_Unit);
            this.panelGen.Controls.Add(this.lbl_Energy_Gen_Unit);
            this.panelGen.Controls.Add(this.lbl_Power_Gen_Value);
            this.panelGen.Controls.Add(this.lbl_Energy_Gen_Value);
            this.panelGen.Controls.Add(this.cButt_Enable);
            this.panelGen.Location = new System.Drawing.Point(0, -1);
            this.panelGen.Name = "panelGen";
            this.panelGen.Size = new System.Drawing.Size(220, 105);
            this.panelGen.TabIndex = 0;
            // 
            // lbl_Cost_Gen
            // 
            this.lbl_Cost_Gen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Cost_Gen.Location = new System.Drawing.Point(90, 5);
            this.lbl_Cost_Gen.Name = "lbl_Cost_Gen";
            this.lbl_Cost_Gen.Size = new System.Drawing.Size(60, 21);
            this.lbl_Cost_Gen.TabIndex = 81;
            this.lbl_Cost_Gen.Text = "cost/kWh";
            this.lbl_Cost_Gen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cost_Gen_Value
            // 
            this.lbl_Cost_Gen_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Cost_Gen_Value.Location = new System.Drawing.Point(150, 5);
            this.lbl_Cost_Gen_Value.Name = "lbl_Cost_Gen_Value";
            this.lbl_Cost_Gen_Value.Size = new System.Drawing.Size(65, 21);
            this.lbl_Cost_Gen_Value.TabIndex = 82;
            this.lbl_Cost_Gen_Value.Text = "0.000";
            this.lbl_Cost_Gen_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Time_Gen
            // 
            this.lbl_Time_Gen.Location = new System.Drawing.Point(5, 30);
            this.lbl_Time_Gen.Name = "lbl_Time_Gen";
            this.lbl_Time_Gen.Size = new System.Drawing.Size(70, 21);
            this.lbl_Time_Gen.TabIndex = 67;
            this.lbl_Time_Gen.Text = "Time tot";
            this.lbl_Time_Gen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Time_Gen_h
            // 
            this.lbl_Time_Gen_h.Location = new System.Drawing.Point(125, 30);
            this.lbl_Time_Gen_h.Name = "lbl_Time_Gen_h";
            this.lbl_Time_Gen_h.Size = new System.Drawing.Size(15, 21);
            this.lbl_Time_Gen_h.TabIndex = 75;
            this.lbl_Time_Gen_h.Text = "h";
            this.lbl_Time_Gen_h.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Time_Gen_m
            // 
            this.lbl_Time_Gen_m.Location = new System.Drawing.Point(165, 30);
            this.lbl_Time_Gen_m.Name = "lbl_Time_Gen_m";
            this.lbl_Time_Gen_m.Size = new System.Drawing.Size(15, 21);
            this.lbl_Time_Gen_m.TabIndex = 76;
            this.lbl_Time_Gen_m.Text = "m";
            this.lbl_Time_Gen_m.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Time_Gen_s
            // 
            this.lbl_Time_Gen_s.Location = new System.Drawing.Point(205, 30);
            this.lbl_Time_Gen_s.Name = "lbl_Time_Gen_s";
            this.lbl_Time_Gen_s.Size = new System.Drawing.Size(15, 21);
            this.lbl_Time_Gen_s.TabIndex = 77;
            this.lbl_Time_Gen_s.Text = "s";
            this.lbl_Time_Gen_s.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Time_Gen_h_Value
            // 
            this.lbl_Time_Gen_h_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Time_Gen_h_Value.Location = new System.Drawing.Point(75, 30);
            this.lbl_Time_Gen_h_Value.Name = "lbl_Time_Gen_h_Value";
            this.lbl_Time_Gen_h_Value.Size = new System.Drawing.Size(50, 21);
            this.lbl_Time_Gen_h_Value.TabIndex = 83;
            this.lbl_Time_Gen_h_Value.Text = "999999";
            this.lbl_Time_Gen_h_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Time_Gen_m_Value
            // 
            this.lbl_Time_Gen_m_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Time_Gen_m_Value.Location = new System.Drawing.Point(140, 30);
            this.lbl_Time_Gen_m_Value.Name = "lbl_Time_Gen_m_Value";
            this.lbl_Time_Gen_m_Value.Size = new System.Drawing.Size(25, 21);
            this.lbl_Time_Gen_m_Value.TabIndex = 84;
            this.lbl_Time_Gen_m_Value.Text = "60";
            this.lbl_Time_Gen_m_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Time_Gen_s_Value
            // 
            this.lbl_Time_Gen_s_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Time_Gen_s_Value.Location = new System.Drawing.Point(180, 30);
            this.lbl_Time_Gen_s_Value.Name = "lbl_Time_Gen_s_Value";
            this.lbl_Time_Gen_s_Value.Size = new System.Drawing.Size(25, 21);
            this.lbl_Time_Gen_s_Value.TabIndex = 85;
            this.lbl_Time_Gen_s_Value.Text = "60";
            this.lbl_Time_Gen_s_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Power_Gen
            // 
            this.lbl_Power_Gen.Location = new System.Drawing.Point(5, 55);
            this.lbl_Power_Gen.Name = "lbl_Power_Gen";
            this.lbl_Power_Gen.Size = new System.Drawing.Size(70, 21);
            this.lbl_Power_Gen.TabIndex = 68;
            this.lbl_Power_Gen.Text = "Tot pow";
            this.lbl_Power_Gen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Energy_Gen
            // 
            this.lbl_Energy_Gen.Location = new System.Drawing.Point(5, 80);
            this.lbl_Energy_Gen.Name = "lbl_Energy_Gen";
            this.lbl_Energy_Gen.Size = new System.Drawing.Size(70, 21);
            this.lbl_Energy_Gen.TabIndex = 69;
            this.lbl_Energy_Gen.Text = "Energy";
            this.lbl_Energy_Gen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Power_Gen_Unit
            // 
            this.lbl_Power_Gen_Unit.Location = new System.Drawing.Point(165, 55);
            this.lbl_Power_Gen_Unit.Name = "lbl_Power_Gen_Unit";
            this.lbl_Power_Gen_Unit.Size = new System.Drawing.Size(40, 21);
            this.lbl_Power_Gen_Unit.TabIndex = 78;
            this.lbl_Power_Gen_Unit.Text = "kW";
            this.lbl_Power_Gen_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Energy_Gen_Unit
            // 
            this.lbl_Energy_Gen_Unit.Location = new System.Drawing.Point(165, 80);
            this.lbl_Energy_Gen_Unit.Name = "lbl_Energy_Gen_Unit";
            this.lbl_Energy_Gen_Unit.Size = new System.Drawing.Size(40, 21);
            this.lbl_Energy_Gen_Unit.TabIndex = 79;
            this.lbl_Energy_Gen_Unit.Text = "kWh";
            this.lbl_Energy_Gen_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Power_Gen_Value
            // 
            this.lbl_Power_Gen_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Power_Gen_Value.Location = new System.Drawing.Point(75, 55);
            this.lbl_Power_Gen_Value.Name = "lbl_Power_Gen_Value";
            this.lbl_Power_Gen_Value.Size = new System.Drawing.Size(90, 21);
            this.lbl_Power_Gen_Value.TabIndex = 86;
            this.lbl_Power_Gen_Value.Text = "0.00";
            this.lbl_Power_Gen_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Energy_Gen_Value
            // 
            this.lbl_Energy_Gen_Value.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Energy_Gen_Value.Location = new System.Drawing.Point(75, 80);
            this.lbl_Energy_Gen_Value.Name = "lbl_Energy_Gen_Value";
            this.lbl_Energy_Gen_Value.Size = new System.Drawing.Size(90, 21);
            this.lbl_Energy_Gen_Value.TabIndex = 87;
            this.lbl_Energy_Gen_Value.Text = "0";
            this.lbl_Energy_Gen_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cButt_Enable
            // 
            this.cButt_Enable.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_Enable.AutoCheck = false;
            this.cButt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_Enable.Enabled = false;
            this.cButt_Enable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Lime;
            this.cButt_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cButt_Enable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cButt_Enable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Enable.IntValue = 0;
            this.cButt_Enable.Location = new System.Drawing.Point(5, 2);
            this.cButt_Enable.Name = "cButt_Enable";
            this.cButt_Enable.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_Enable.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Enable.OffText = "Enabled";
            this.cButt_Enable.OffValue = 0;
            this.cButt_Enable.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_Enable.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_Enable.OnText = "Enabled";
            this.cButt_Enable.OnValue = 1;
            this.cButt_Enable.Size = new System.Drawing.Size(80, 23);
            this.cButt_Enable.TabIndex = 66;
            this.cButt_Enable.Text = "Enabled";
            this.cButt_Enable.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cButt_Enable.UseVisualStyleBackColor = false;
            // 
            // bGhost
            // 
            this.bGhost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bGhost.ForeColor = System.Drawing.SystemColors.Control;
            this.bGhost.Location = new System.Drawing.Point(0, 0);
            this.bGhost.Name = "bGhost";
            this.bGhost.Size = new System.Drawing.Size(1, 1);
            this.bGhost.TabIndex = 82;
            this.bGhost.UseVisualStyleBackColor = true;
            // 
            // htmlFrame
            // 
            this.htmlFrame.AutoScroll = true;
            this.htmlFrame.Controls.Add(this.userObject);
            this.htmlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlFrame.Location = new System.Drawing.Point(0, 0);
            this.htmlFrame.Name = "htmlFrame";
            this.htmlFrame.Size = new System.Drawing.Size(765, 473);
            this.htmlFrame.TabIndex = 7;
            // 
            // userObject
            // 
            this.userObject.Controls.Add(this.tabC_Energy);
            this.userObject.Controls.Add(this.panelBottom);
            this.userObject.Location = new System.Drawing.Point(0, 0);
            this.userObject.Name = "userObject";
            this.userObject.Size = new System.Drawing.Size(765, 465);
            this.userObject.TabIndex = 0;
            // 
            // EnergyUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.htmlFrame);
            this.Controls.Add(this.bGhost);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EnergyUserControl";
            this.Size = new System.Drawing.Size(765, 495);
            this.Resize += new System.EventHandler(this.EnergyUserControl_Resize);
            this.tabC_Energy.ResumeLayout(false);
            this.tabPageDO.ResumeLayout(false);
            this.tabPageLoop.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel_F_MIX.ResumeLayout(false);
            this.panel_R_EU16.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelLoop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_Loop)).EndInit();
            this.panelDO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_DO)).EndInit();
            this.panelGen.ResumeLayout(false);
            this.htmlFrame.ResumeLayout(false);
            this.userObject.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
