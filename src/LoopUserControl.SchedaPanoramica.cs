/*
 * Sets the layout, data bindings and event handlers for the loop control's panels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {
        /// <summary>
        /// The overview PID selector steps by 2 from 1, so its arrows give 1, 3, … 15.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelTopGroup);
            this.panelTop.Controls.Add(this.pBI_Valve);
            this.panelTop.Controls.Add(this.pBI_CascadeRatio);
            this.panelTop.Controls.Add(this.panelTopPid);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(886, 36);
            this.panelTop.TabIndex = 1;
            // 
            // panelTopGroup
            // 
            this.panelTopGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelTopGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTopGroup.Controls.Add(this.lbl_Group);
            this.panelTopGroup.Controls.Add(this.nUpDown_Group);
            this.panelTopGroup.Location = new System.Drawing.Point(447, -1);
            this.panelTopGroup.Name = "panelTopGroup";
            this.panelTopGroup.Size = new System.Drawing.Size(250, 36);
            this.panelTopGroup.TabIndex = 58;
            // 
            // lbl_Group
            // 
            this.lbl_Group.Location = new System.Drawing.Point(6, 6);
            this.lbl_Group.Name = "lbl_Group";
            this.lbl_Group.Size = new System.Drawing.Size(56, 20);
            this.lbl_Group.TabIndex = 49;
            this.lbl_Group.Text = "Group";
            this.lbl_Group.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUpDown_Group
            // 
            this.nUpDown_Group.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsLoop, "Group1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nUpDown_Group.Location = new System.Drawing.Point(65, 7);
            this.nUpDown_Group.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nUpDown_Group.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUpDown_Group.Name = "nUpDown_Group";
            this.nUpDown_Group.Size = new System.Drawing.Size(50, 21);
            this.nUpDown_Group.TabIndex = 50;
            this.nUpDown_Group.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panelTopPid
            // 
            this.panelTopPid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelTopPid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTopPid.Controls.Add(this.cButt_LoopEnable);
            this.panelTopPid.Controls.Add(this.lbl_Loop);
            this.panelTopPid.Controls.Add(this.numUpDownLoop);
            this.panelTopPid.Location = new System.Drawing.Point(188, -1);
            this.panelTopPid.Name = "panelTopPid";
            this.panelTopPid.Size = new System.Drawing.Size(250, 36);
            this.panelTopPid.TabIndex = 52;
            // 
            // lbl_Loop
            // 
            this.lbl_Loop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Loop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Loop.Location = new System.Drawing.Point(148, 6);
            this.lbl_Loop.Name = "lbl_Loop";
            this.lbl_Loop.Size = new System.Drawing.Size(32, 23);
            this.lbl_Loop.TabIndex = 53;
            this.lbl_Loop.Text = "PID";
            this.lbl_Loop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numUpDownLoop
            // 
            this.numUpDownLoop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.numUpDownLoop.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsLoop, "ID1", true));
            this.numUpDownLoop.Location = new System.Drawing.Point(185, 7);
            this.numUpDownLoop.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numUpDownLoop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownLoop.Name = "numUpDownLoop";
            this.numUpDownLoop.Size = new System.Drawing.Size(50, 21);
            this.numUpDownLoop.TabIndex = 52;
            this.numUpDownLoop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownLoop.ValueChanged += new System.EventHandler(this.numUpDownLoop_ValueChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.panelBottomGeneric);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(3, 545);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(886, 36);
            this.panelBottom.TabIndex = 51;
            // 
            // panelBottomGeneric
            // 
            this.panelBottomGeneric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelBottomGeneric.Controls.Add(this.cButt_LBA_Status);
            this.panelBottomGeneric.Controls.Add(this.cButt_AllHb);
            this.panelBottomGeneric.Controls.Add(this.cButt_CoolBottom);
            this.panelBottomGeneric.Controls.Add(this.cButt_HeatBottom);
            this.panelBottomGeneric.Controls.Add(this.lbl_PVValue);
            this.panelBottomGeneric.Controls.Add(this.lbl_SPValue);
            this.panelBottomGeneric.Controls.Add(this.lbl_PV_Bottom);
            this.panelBottomGeneric.Controls.Add(this.lbl_SP_Bottom);
            this.panelBottomGeneric.Controls.Add(this.cButt_All4);
            this.panelBottomGeneric.Controls.Add(this.cButt_All3);
            this.panelBottomGeneric.Controls.Add(this.cButt_All2);
            this.panelBottomGeneric.Controls.Add(this.cButt_All1);
            this.panelBottomGeneric.Controls.Add(this.cButt_ST);
            this.panelBottomGeneric.Controls.Add(this.cButt_AM);
            this.panelBottomGeneric.Controls.Add(this.lbl_PowerUM);
            this.panelBottomGeneric.Controls.Add(this.lbl_PowerValue);
            this.panelBottomGeneric.Controls.Add(this.lbl_Power);
            this.panelBottomGeneric.Location = new System.Drawing.Point(153, -1);
            this.panelBottomGeneric.Name = "panelBottomGeneric";
            this.panelBottomGeneric.Size = new System.Drawing.Size(588, 36);
            this.panelBottomGeneric.TabIndex = 0;
            // 
            // lbl_PVValue
            // 
            this.lbl_PVValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_PVValue.Location = new System.Drawing.Point(40, 17);
            this.lbl_PVValue.Name = "lbl_PVValue";
            this.lbl_PVValue.Size = new System.Drawing.Size(60, 18);
            this.lbl_PVValue.TabIndex = 74;
            this.lbl_PVValue.Text = "0.0";
            this.lbl_PVValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_SPValue
            // 
            this.lbl_SPValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_SPValue.Location = new System.Drawing.Point(40, -1);
            this.lbl_SPValue.Name = "lbl_SPValue";
            this.lbl_SPValue.Size = new System.Drawing.Size(60, 18);
            this.lbl_SPValue.TabIndex = 73;
            this.lbl_SPValue.Text = "0.0";
            this.lbl_SPValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_PV_Bottom
            // 
            this.lbl_PV_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_PV_Bottom.Location = new System.Drawing.Point(10, 17);
            this.lbl_PV_Bottom.Name = "lbl_PV_Bottom";
            this.lbl_PV_Bottom.Size = new System.Drawing.Size(30, 18);
            this.lbl_PV_Bottom.TabIndex = 72;
            this.lbl_PV_Bottom.Text = "PV";
            this.lbl_PV_Bottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SP_Bottom
            // 
            this.lbl_SP_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_SP_Bottom.Location = new System.Drawing.Point(10, -1);
            this.lbl_SP_Bottom.Name = "lbl_SP_Bottom";
            this.lbl_SP_Bottom.Size = new System.Drawing.Size(30, 18);
            this.lbl_SP_Bottom.TabIndex = 71;
            this.lbl_SP_Bottom.Text = "SP";
            this.lbl_SP_Bottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PowerUM
            // 
            this.lbl_PowerUM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_PowerUM.Location = new System.Drawing.Point(240, 5);
            this.lbl_PowerUM.Name = "lbl_PowerUM";
            this.lbl_PowerUM.Size = new System.Drawing.Size(30, 23);
            this.lbl_PowerUM.TabIndex = 56;
            this.lbl_PowerUM.Text = "%";
            this.lbl_PowerUM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PowerValue
            // 
            this.lbl_PowerValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_PowerValue.Location = new System.Drawing.Point(190, 5);
            this.lbl_PowerValue.Name = "lbl_PowerValue";
            this.lbl_PowerValue.Size = new System.Drawing.Size(50, 23);
            this.lbl_PowerValue.TabIndex = 55;
            this.lbl_PowerValue.Text = "0.0";
            this.lbl_PowerValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Power
            // 
            this.lbl_Power.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Power.Location = new System.Drawing.Point(140, 5);
            this.lbl_Power.Name = "lbl_Power";
            this.lbl_Power.Size = new System.Drawing.Size(50, 23);
            this.lbl_Power.TabIndex = 54;
            this.lbl_Power.Text = "Power";
            this.lbl_Power.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageO2
            // 
            this.tabPageO2.Controls.Add(this.panel2);
            this.tabPageO2.Controls.Add(this.panelOverviewGlobal);
            this.tabPageO2.Location = new System.Drawing.Point(4, 25);
            this.tabPageO2.Name = "tabPageO2";
            this.tabPageO2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageO2.Size = new System.Drawing.Size(892, 586);
            this.tabPageO2.TabIndex = 1;
            this.tabPageO2.Text = "OverView";
            this.tabPageO2.UseVisualStyleBackColor = true;

            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictBCascade2); 
            this.panel2.Controls.Add(this.pictBCascade1);
            this.panel2.Controls.Add(this.cButt_Cascata);
            this.panel2.Controls.Add(this.nTB_Trim);
            this.panel2.Controls.Add(this.lbl_Trim_line2);
            this.panel2.Controls.Add(this.cButt_Valvola1);
            this.panel2.Controls.Add(this.lbl_Trim_line1);
            this.panel2.Controls.Add(this.cButt_Rapporto1);
            this.panel2.Controls.Add(this.lbl_PID2_Overview);
            this.panel2.Controls.Add(this.cButt_Valvola2);
            this.panel2.Controls.Add(this.nUpDown_PID_Overview);
            this.panel2.Controls.Add(this.cButt_Rapporto2);
            this.panel2.Controls.Add(this.lbl_PID2);
            this.panel2.Controls.Add(this.pictBRapp1);
            this.panel2.Controls.Add(this.lbl_PID1);
            this.panel2.Controls.Add(this.pictBRapp2);
            this.panel2.Controls.Add(this.lbl_Trim);
            this.panel2.Controls.Add(this.pictBValv1);
            this.panel2.Controls.Add(this.pictBValv2);

            this.panel2.Location = new System.Drawing.Point(136, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(620, 220);
            this.panel2.TabIndex = 209;

            // 
            // pictBCascade2
            // 
            this.pictBCascade2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictBCascade2.Image = global::Cfg_x850.Properties.Resources.sts_pid_cascade2;
            this.pictBCascade2.Location = new System.Drawing.Point(176, 159);
            this.pictBCascade2.Name = "pictBCascade2";
            this.pictBCascade2.Size = new System.Drawing.Size(30, 30);
            this.pictBCascade2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictBCascade2.TabIndex = 153;
            this.pictBCascade2.TabStop = false;

            // 
            // pictBCascade1
            // 
            this.pictBCascade1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictBCascade1.Image = global::Cfg_x850.Properties.Resources.sts_pid_cascade1;
            this.pictBCascade1.Location = new System.Drawing.Point(176, 79);
            this.pictBCascade1.Name = "pictBCascade1";
            this.pictBCascade1.Size = new System.Drawing.Size(30, 30);
            this.pictBCascade1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictBCascade1.TabIndex = 152;
            this.pictBCascade1.TabStop = false;

            // 
            // lbl_Trim_line2
            // 
            this.lbl_Trim_line2.BackColor = System.Drawing.Color.Red;
            this.lbl_Trim_line2.Location = new System.Drawing.Point(55, 173);
            this.lbl_Trim_line2.Name = "lbl_Trim_line2";
            this.lbl_Trim_line2.Size = new System.Drawing.Size(23, 5);
            this.lbl_Trim_line2.TabIndex = 151;
            // 
            // lbl_Trim_line1
            // 
            this.lbl_Trim_line1.BackColor = System.Drawing.Color.Red;
            this.lbl_Trim_line1.Location = new System.Drawing.Point(55, 108);
            this.lbl_Trim_line1.Name = "lbl_Trim_line1";
            this.lbl_Trim_line1.Size = new System.Drawing.Size(5, 69);
            this.lbl_Trim_line1.TabIndex = 150;

            
            // 
            // lbl_PID2_Overview
            // 
            this.lbl_PID2_Overview.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMultiLoop, "Index2", true));
            this.lbl_PID2_Overview.Location = new System.Drawing.Point(130, 165);
            this.lbl_PID2_Overview.Name = "lbl_PID2_Overview";
            this.lbl_PID2_Overview.Size = new System.Drawing.Size(40, 21);
            this.lbl_PID2_Overview.TabIndex = 141;
            this.lbl_PID2_Overview.Text = "2";
            this.lbl_PID2_Overview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nUpDown_PID_Overview
            // 
            this.nUpDown_PID_Overview.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMultiLoop, "Index1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nUpDown_PID_Overview.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nUpDown_PID_Overview.Location = new System.Drawing.Point(120, 85);
            this.nUpDown_PID_Overview.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nUpDown_PID_Overview.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUpDown_PID_Overview.Name = "nUpDown_PID_Overview";
            this.nUpDown_PID_Overview.Size = new System.Drawing.Size(50, 21);
            this.nUpDown_PID_Overview.TabIndex = 140;
            this.nUpDown_PID_Overview.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUpDown_PID_Overview.ValueChanged += new System.EventHandler(this.nUpDown_PID_Overview_ValueChanged);
            this.nUpDown_PID_Overview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nUpDown_PID_Overview_KeyDown);
            // 
            // lbl_PID2
            // 
            this.lbl_PID2.Location = new System.Drawing.Point(80, 165);
            this.lbl_PID2.Name = "lbl_PID2";
            this.lbl_PID2.Size = new System.Drawing.Size(45, 21);
            this.lbl_PID2.TabIndex = 139;
            this.lbl_PID2.Text = "PID";
            this.lbl_PID2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // pictBRapp1
            // 
            this.pictBRapp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictBRapp1.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pictBRapp1.Location = new System.Drawing.Point(459, 45);
            this.pictBRapp1.Name = "pictBRapp1";
            this.pictBRapp1.Size = new System.Drawing.Size(30, 30);
            this.pictBRapp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictBRapp1.TabIndex = 146;
            this.pictBRapp1.TabStop = false;
            // 
            // lbl_PID1
            // 
            this.lbl_PID1.Location = new System.Drawing.Point(45, 85);
            this.lbl_PID1.Name = "lbl_PID1";
            this.lbl_PID1.Size = new System.Drawing.Size(47, 21);
            this.lbl_PID1.TabIndex = 138;
            this.lbl_PID1.Text = "PID";
            this.lbl_PID1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictBRapp2
            // 
            this.pictBRapp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictBRapp2.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pictBRapp2.Location = new System.Drawing.Point(459, 125);
            this.pictBRapp2.Name = "pictBRapp2";
            this.pictBRapp2.Size = new System.Drawing.Size(30, 30);
            this.pictBRapp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictBRapp2.TabIndex = 147;
            this.pictBRapp2.TabStop = false;

            // 
            // lbl_Trim
            // 
            this.lbl_Trim.Location = new System.Drawing.Point(30, 55);
            this.lbl_Trim.Name = "lbl_Trim";
            this.lbl_Trim.Size = new System.Drawing.Size(75, 21);
            this.lbl_Trim.TabIndex = 136;
            this.lbl_Trim.Text = "Trim range";
            this.lbl_Trim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictBValv1
            // 
            this.pictBValv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictBValv1.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pictBValv1.Location = new System.Drawing.Point(289, 45);
            this.pictBValv1.Name = "pictBValv1";
            this.pictBValv1.Size = new System.Drawing.Size(30, 30);
            this.pictBValv1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictBValv1.TabIndex = 148;
            this.pictBValv1.TabStop = false;
            // 
            // pictBValv2
            // 
            this.pictBValv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictBValv2.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pictBValv2.Location = new System.Drawing.Point(289, 125);
            this.pictBValv2.Name = "pictBValv2";
            this.pictBValv2.Size = new System.Drawing.Size(30, 30);
            this.pictBValv2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictBValv2.TabIndex = 149;
            this.pictBValv2.TabStop = false;

            // 
            // panelOverviewGlobal
            // 
            this.panelOverviewGlobal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.panelOverviewGlobal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOverviewGlobal.Controls.Add(this.panLoop01);
            this.panelOverviewGlobal.Controls.Add(this.panLoop01_02);
            this.panelOverviewGlobal.Controls.Add(this.panLoop02);
            this.panelOverviewGlobal.Controls.Add(this.panLoop03);
            this.panelOverviewGlobal.Controls.Add(this.panLoop03_04);
            this.panelOverviewGlobal.Controls.Add(this.panLoop04);
            this.panelOverviewGlobal.Controls.Add(this.panLoop05);
            this.panelOverviewGlobal.Controls.Add(this.panLoop05_06);
            this.panelOverviewGlobal.Controls.Add(this.panLoop06);
            this.panelOverviewGlobal.Controls.Add(this.panLoop07);
            this.panelOverviewGlobal.Controls.Add(this.panLoop07_08);
            this.panelOverviewGlobal.Controls.Add(this.panLoop08);

            this.panelOverviewGlobal.Controls.Add(this.panLoop09);
            this.panelOverviewGlobal.Controls.Add(this.panLoop09_10);
            this.panelOverviewGlobal.Controls.Add(this.panLoop10);
            this.panelOverviewGlobal.Controls.Add(this.panLoop11);
            this.panelOverviewGlobal.Controls.Add(this.panLoop11_12);
            this.panelOverviewGlobal.Controls.Add(this.panLoop12);
            this.panelOverviewGlobal.Controls.Add(this.panLoop13);
            this.panelOverviewGlobal.Controls.Add(this.panLoop13_14);
            this.panelOverviewGlobal.Controls.Add(this.panLoop14);
            this.panelOverviewGlobal.Controls.Add(this.panLoop15);
            this.panelOverviewGlobal.Controls.Add(this.panLoop15_16);
            this.panelOverviewGlobal.Controls.Add(this.panLoop16);

            this.panelOverviewGlobal.Location = new System.Drawing.Point(136, 230);
            this.panelOverviewGlobal.Name = "panelOverviewGlobal";
            this.panelOverviewGlobal.Size = new System.Drawing.Size(620, 220);
            this.panelOverviewGlobal.TabIndex = 208;
            // 
            // panLoop01
            // 
            this.panLoop01.Controls.Add(this.pB_Ratio01);
            this.panLoop01.Controls.Add(this.cButt_Overview01);
            this.panLoop01.Controls.Add(this.pB_Valve01);
            this.panLoop01.Location = new System.Drawing.Point(5, 5);
            this.panLoop01.Name = "panLoop01";
            this.panLoop01.Size = new System.Drawing.Size(50, 100);
            this.panLoop01.TabIndex = 208;
            // 
            // pB_Ratio01
            // 
            this.pB_Ratio01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio01.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio01.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio01.Name = "pB_Ratio01";
            this.pB_Ratio01.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio01.TabIndex = 154;
            this.pB_Ratio01.TabStop = false;
            // 
            // cMS_CopyPaste
            // 
            this.cMS_CopyPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Copy,
            this.toolSMI_Paste});
            this.cMS_CopyPaste.Name = "cMS_CopyPaste";
            this.cMS_CopyPaste.Size = new System.Drawing.Size(103, 48);
            this.cMS_CopyPaste.Opening += new System.ComponentModel.CancelEventHandler(this.cMS_CopyPaste_Opening);
            // 
            // toolSMI_Copy
            // 
            this.toolSMI_Copy.Image = global::Cfg_x850.Properties.Resources.editCopy;
            this.toolSMI_Copy.Name = "toolSMI_Copy";
            this.toolSMI_Copy.Size = new System.Drawing.Size(102, 22);
            this.toolSMI_Copy.Text = "Copy";
            this.toolSMI_Copy.Click += new System.EventHandler(this.toolSMI_Copy_Click);
            // 
            // toolSMI_Paste
            // 
            this.toolSMI_Paste.Image = global::Cfg_x850.Properties.Resources.editPaste;
            this.toolSMI_Paste.Name = "toolSMI_Paste";
            this.toolSMI_Paste.Size = new System.Drawing.Size(102, 22);
            this.toolSMI_Paste.Text = "Paste";
            this.toolSMI_Paste.Click += new System.EventHandler(this.toolSMI_Paste_Click);
            // 
            // pB_Valve01
            // 
            this.pB_Valve01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve01.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve01.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve01.Name = "pB_Valve01";
            this.pB_Valve01.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve01.TabIndex = 153;
            this.pB_Valve01.TabStop = false;
            // 
            // panLoop01_02
            // 
            this.panLoop01_02.Controls.Add(this.pB_Casc01);
            this.panLoop01_02.Location = new System.Drawing.Point(55, 5);
            this.panLoop01_02.Name = "panLoop01_02";
            this.panLoop01_02.Size = new System.Drawing.Size(30, 100);
            this.panLoop01_02.TabIndex = 210;

            // 
            // pB_Casc01
            // 
            this.pB_Casc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc01.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc01.Location = new System.Drawing.Point(0, 35);
            this.pB_Casc01.Name = "pB_Casc01";
            this.pB_Casc01.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc01.TabIndex = 155;
            this.pB_Casc01.TabStop = false;

            // 
            // panLoop02
            // 
            this.panLoop02.Controls.Add(this.pB_Ratio02);
            this.panLoop02.Controls.Add(this.cButt_Overview02);
            this.panLoop02.Controls.Add(this.pB_Valve02);
            this.panLoop02.Location = new System.Drawing.Point(85, 5);
            this.panLoop02.Name = "panLoop02";
            this.panLoop02.Size = new System.Drawing.Size(50, 100);
            this.panLoop02.TabIndex = 210;
            // 
            // pB_Ratio02
            // 
            this.pB_Ratio02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio02.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio02.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio02.Name = "pB_Ratio02";
            this.pB_Ratio02.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio02.TabIndex = 158;
            this.pB_Ratio02.TabStop = false;
            // 
            // pB_Valve02
            // 
            this.pB_Valve02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve02.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve02.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve02.Name = "pB_Valve02";
            this.pB_Valve02.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve02.TabIndex = 157;
            this.pB_Valve02.TabStop = false;
            // 
            // panLoop03
            // 
            this.panLoop03.Controls.Add(this.pB_Ratio03);
            this.panLoop03.Controls.Add(this.cButt_Overview03);
            this.panLoop03.Controls.Add(this.pB_Valve03);
            this.panLoop03.Location = new System.Drawing.Point(165, 5);
            this.panLoop03.Name = "panLoop03";
            this.panLoop03.Size = new System.Drawing.Size(50, 100);
            this.panLoop03.TabIndex = 213;
            // 
            // pB_Ratio03
            // 
            this.pB_Ratio03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio03.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio03.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio03.Name = "pB_Ratio03";
            this.pB_Ratio03.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio03.TabIndex = 161;
            this.pB_Ratio03.TabStop = false;
            // 
            // pB_Valve03
            // 
            this.pB_Valve03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve03.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve03.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve03.Name = "pB_Valve03";
            this.pB_Valve03.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve03.TabIndex = 160;
            this.pB_Valve03.TabStop = false;
            // 
            // panLoop03_04
            // 
            this.panLoop03_04.Controls.Add(this.pB_Casc03);
            this.panLoop03_04.Location = new System.Drawing.Point(215, 5);
            this.panLoop03_04.Name = "panLoop03_04";
            this.panLoop03_04.Size = new System.Drawing.Size(30, 100);
            this.panLoop03_04.TabIndex = 211;
            // 
            // pB_Casc03
            // 
            this.pB_Casc03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc03.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc03.Location = new System.Drawing.Point(0, 35);
            this.pB_Casc03.Name = "pB_Casc03";
            this.pB_Casc03.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc03.TabIndex = 162;
            this.pB_Casc03.TabStop = false;
            // 
            // panLoop04
            // 
            this.panLoop04.Controls.Add(this.pB_Ratio04);
            this.panLoop04.Controls.Add(this.cButt_Overview04);
            this.panLoop04.Controls.Add(this.pB_Valve04);
            this.panLoop04.Location = new System.Drawing.Point(245, 5);
            this.panLoop04.Name = "panLoop04";
            this.panLoop04.Size = new System.Drawing.Size(50, 100);
            this.panLoop04.TabIndex = 211;
            // 
            // pB_Ratio04
            // 
            this.pB_Ratio04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio04.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio04.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio04.Name = "pB_Ratio04";
            this.pB_Ratio04.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio04.TabIndex = 165;
            this.pB_Ratio04.TabStop = false;
            // 
            // pB_Valve04
            // 
            this.pB_Valve04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve04.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve04.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve04.Name = "pB_Valve04";
            this.pB_Valve04.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve04.TabIndex = 164;
            this.pB_Valve04.TabStop = false;
            // 
            // panLoop05
            // 
            this.panLoop05.Controls.Add(this.pB_Ratio05);
            this.panLoop05.Controls.Add(this.cButt_Overview05);
            this.panLoop05.Controls.Add(this.pB_Valve05);
            this.panLoop05.Location = new System.Drawing.Point(325, 5);
            this.panLoop05.Name = "panLoop05";
            this.panLoop05.Size = new System.Drawing.Size(50, 100);
            this.panLoop05.TabIndex = 214;
            // 
            // pB_Ratio05
            // 
            this.pB_Ratio05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio05.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio05.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio05.Name = "pB_Ratio05";
            this.pB_Ratio05.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio05.TabIndex = 182;
            this.pB_Ratio05.TabStop = false;
            // 
            // pB_Valve05
            // 
            this.pB_Valve05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve05.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve05.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve05.Name = "pB_Valve05";
            this.pB_Valve05.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve05.TabIndex = 181;
            this.pB_Valve05.TabStop = false;
            // 
            // panLoop05_06
            // 
            this.panLoop05_06.Controls.Add(this.pB_Casc05);
            this.panLoop05_06.Location = new System.Drawing.Point(375, 5);
            this.panLoop05_06.Name = "panLoop05_06";
            this.panLoop05_06.Size = new System.Drawing.Size(30, 100);
            this.panLoop05_06.TabIndex = 212;
            // 
            // pB_Casc05
            // 
            this.pB_Casc05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc05.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc05.Location = new System.Drawing.Point(0, 35);
            this.pB_Casc05.Name = "pB_Casc05";
            this.pB_Casc05.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc05.TabIndex = 183;
            this.pB_Casc05.TabStop = false;
            // 
            // panLoop06
            // 
            this.panLoop06.Controls.Add(this.pB_Ratio06);
            this.panLoop06.Controls.Add(this.cButt_Overview06);
            this.panLoop06.Controls.Add(this.pB_Valve06);
            this.panLoop06.Location = new System.Drawing.Point(405, 5);
            this.panLoop06.Name = "panLoop06";
            this.panLoop06.Size = new System.Drawing.Size(50, 100);
            this.panLoop06.TabIndex = 212;
            // 
            // pB_Ratio06
            // 
            this.pB_Ratio06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio06.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio06.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio06.Name = "pB_Ratio06";
            this.pB_Ratio06.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio06.TabIndex = 186;
            this.pB_Ratio06.TabStop = false;
            // 
            // pB_Valve06
            // 
            this.pB_Valve06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve06.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve06.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve06.Name = "pB_Valve06";
            this.pB_Valve06.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve06.TabIndex = 185;
            this.pB_Valve06.TabStop = false;
            // 
            // panLoop07
            // 
            this.panLoop07.Controls.Add(this.pB_Ratio07);
            this.panLoop07.Controls.Add(this.cButt_Overview07);
            this.panLoop07.Controls.Add(this.pB_Valve07);
            this.panLoop07.Location = new System.Drawing.Point(485, 5);
            this.panLoop07.Name = "panLoop07";
            this.panLoop07.Size = new System.Drawing.Size(50, 100);
            this.panLoop07.TabIndex = 211;
            // 
            // pB_Ratio07
            // 
            this.pB_Ratio07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio07.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio07.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio07.Name = "pB_Ratio07";
            this.pB_Ratio07.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio07.TabIndex = 189;
            this.pB_Ratio07.TabStop = false;
            // 
            // pB_Valve07
            // 
            this.pB_Valve07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve07.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve07.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve07.Name = "pB_Valve07";
            this.pB_Valve07.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve07.TabIndex = 188;
            this.pB_Valve07.TabStop = false;
            // 
            // panLoop07_08
            // 
            this.panLoop07_08.Controls.Add(this.pB_Casc07);
            this.panLoop07_08.Location = new System.Drawing.Point(535, 5);
            this.panLoop07_08.Name = "panLoop07_08";
            this.panLoop07_08.Size = new System.Drawing.Size(30, 100);
            this.panLoop07_08.TabIndex = 212;
            // 
            // pB_Casc07
            // 
            this.pB_Casc07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc07.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc07.Location = new System.Drawing.Point(0, 35);
            this.pB_Casc07.Name = "pB_Casc07";
            this.pB_Casc07.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc07.TabIndex = 190;
            this.pB_Casc07.TabStop = false;
            // 
            // panLoop08
            // 
            this.panLoop08.Controls.Add(this.pB_Ratio08);
            this.panLoop08.Controls.Add(this.cButt_Overview08);
            this.panLoop08.Controls.Add(this.pB_Valve08);
            this.panLoop08.Location = new System.Drawing.Point(565, 5);
            this.panLoop08.Name = "panLoop08";
            this.panLoop08.Size = new System.Drawing.Size(50, 100);
            this.panLoop08.TabIndex = 211;
            // 
            // pB_Ratio08
            // 
            this.pB_Ratio08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio08.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio08.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio08.Name = "pB_Ratio08";
            this.pB_Ratio08.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio08.TabIndex = 193;
            this.pB_Ratio08.TabStop = false;
            // 
            // pB_Valve08
            // 
            this.pB_Valve08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve08.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve08.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve08.Name = "pB_Valve08";
            this.pB_Valve08.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve08.TabIndex = 192;
            this.pB_Valve08.TabStop = false;
            // 
            // panLoop09
            // 
            this.panLoop09.Controls.Add(this.pB_Ratio09);
            this.panLoop09.Controls.Add(this.cButt_Overview09);
            this.panLoop09.Controls.Add(this.pB_Valve09);
            this.panLoop09.Location = new System.Drawing.Point(5, 110);
            this.panLoop09.Name = "panLoop09";
            this.panLoop09.Size = new System.Drawing.Size(50, 100);
            this.panLoop09.TabIndex = 212;
            // 
            // pB_Ratio09
            // 
            this.pB_Ratio09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio09.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio09.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio09.Name = "pB_Ratio09";
            this.pB_Ratio09.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio09.TabIndex = 168;
            this.pB_Ratio09.TabStop = false;
            // 
            // pB_Valve09
            // 
            this.pB_Valve09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve09.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve09.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve09.Name = "pB_Valve09";
            this.pB_Valve09.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve09.TabIndex = 167;
            this.pB_Valve09.TabStop = false;
            // 
            // panLoop09_10
            // 
            this.panLoop09_10.Controls.Add(this.pB_Casc09);
            this.panLoop09_10.Location = new System.Drawing.Point(55, 110);
            this.panLoop09_10.Name = "panLoop09_10";
            this.panLoop09_10.Size = new System.Drawing.Size(30, 100);
            this.panLoop09_10.TabIndex = 212;
            // 
            // pB_Casc09
            // 
            this.pB_Casc09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc09.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc09.Location = new System.Drawing.Point(0, 35);
            this.pB_Casc09.Name = "pB_Casc09";
            this.pB_Casc09.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc09.TabIndex = 169;
            this.pB_Casc09.TabStop = false;
            // 
            // panLoop10
            // 
            this.panLoop10.Controls.Add(this.pB_Ratio10);
            this.panLoop10.Controls.Add(this.cButt_Overview10);
            this.panLoop10.Controls.Add(this.pB_Valve10);
            this.panLoop10.Location = new System.Drawing.Point(85, 110);
            this.panLoop10.Name = "panLoop10";
            this.panLoop10.Size = new System.Drawing.Size(50, 100);
            this.panLoop10.TabIndex = 211;
            // 
            // pB_Ratio10
            // 
            this.pB_Ratio10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio10.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio10.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio10.Name = "pB_Ratio10";
            this.pB_Ratio10.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio10.TabIndex = 172;
            this.pB_Ratio10.TabStop = false;
            // 
            // pB_Valve10
            // 
            this.pB_Valve10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve10.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve10.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve10.Name = "pB_Valve10";
            this.pB_Valve10.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve10.TabIndex = 171;
            this.pB_Valve10.TabStop = false;
            // 
            // panLoop11
            // 
            this.panLoop11.Controls.Add(this.pB_Ratio11);
            this.panLoop11.Controls.Add(this.cButt_Overview11);
            this.panLoop11.Controls.Add(this.pB_Valve11);
            this.panLoop11.Location = new System.Drawing.Point(165, 110);
            this.panLoop11.Name = "panLoop11";
            this.panLoop11.Size = new System.Drawing.Size(50, 100);
            this.panLoop11.TabIndex = 212;
            // 
            // pB_Ratio11
            // 
            this.pB_Ratio11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio11.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio11.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio11.Name = "pB_Ratio11";
            this.pB_Ratio11.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio11.TabIndex = 175;
            this.pB_Ratio11.TabStop = false;
            // 
            // pB_Valve11
            // 
            this.pB_Valve11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve11.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve11.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve11.Name = "pB_Valve11";
            this.pB_Valve11.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve11.TabIndex = 174;
            this.pB_Valve11.TabStop = false;
            // 
            // panLoop11_12
            // 
            this.panLoop11_12.Controls.Add(this.pB_Casc11);
            this.panLoop11_12.Location = new System.Drawing.Point(215, 110);
            this.panLoop11_12.Name = "panLoop11_12";
            this.panLoop11_12.Size = new System.Drawing.Size(30, 100);
            this.panLoop11_12.TabIndex = 212;
            // 
            // pB_Casc11
            // 
            this.pB_Casc11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc11.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc11.Location = new System.Drawing.Point(0, 35);
            this.pB_Casc11.Name = "pB_Casc11";
            this.pB_Casc11.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc11.TabIndex = 176;
            this.pB_Casc11.TabStop = false;
            // 
            // panLoop12
            // 
            this.panLoop12.Controls.Add(this.pB_Ratio12);
            this.panLoop12.Controls.Add(this.cButt_Overview12);
            this.panLoop12.Controls.Add(this.pB_Valve12);
            this.panLoop12.Location = new System.Drawing.Point(245, 110);
            this.panLoop12.Name = "panLoop12";
            this.panLoop12.Size = new System.Drawing.Size(50, 100);
            this.panLoop12.TabIndex = 213;
            // 
            // pB_Ratio12
            // 
            this.pB_Ratio12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio12.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio12.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio12.Name = "pB_Ratio12";
            this.pB_Ratio12.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio12.TabIndex = 179;
            this.pB_Ratio12.TabStop = false;
            // 
            // pB_Valve12
            // 
            this.pB_Valve12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve12.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve12.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve12.Name = "pB_Valve12";
            this.pB_Valve12.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve12.TabIndex = 178;
            this.pB_Valve12.TabStop = false;
            // 
            // panLoop13
            // 
            this.panLoop13.Controls.Add(this.pB_Ratio13);
            this.panLoop13.Controls.Add(this.cButt_Overview13);
            this.panLoop13.Controls.Add(this.pB_Valve13);
            this.panLoop13.Location = new System.Drawing.Point(325, 110);
            this.panLoop13.Name = "panLoop13";
            this.panLoop13.Size = new System.Drawing.Size(50, 100);
            this.panLoop13.TabIndex = 212;
            // 
            // pB_Ratio13
            // 
            this.pB_Ratio13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio13.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio13.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio13.Name = "pB_Ratio13";
            this.pB_Ratio13.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio13.TabIndex = 196;
            this.pB_Ratio13.TabStop = false;
            // 
            // pB_Valve13
            // 
            this.pB_Valve13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve13.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve13.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve13.Name = "pB_Valve13";
            this.pB_Valve13.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve13.TabIndex = 195;
            this.pB_Valve13.TabStop = false;
            // 
            // panLoop13_14
            // 
            this.panLoop13_14.Controls.Add(this.pB_Casc13);
            this.panLoop13_14.Location = new System.Drawing.Point(375, 110);
            this.panLoop13_14.Name = "panLoop13_14";
            this.panLoop13_14.Size = new System.Drawing.Size(30, 100);
            this.panLoop13_14.TabIndex = 212;
            // 
            // pB_Casc13
            // 
            this.pB_Casc13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc13.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc13.Location = new System.Drawing.Point(0, 35);
            this.pB_Casc13.Name = "pB_Casc13";
            this.pB_Casc13.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc13.TabIndex = 197;
            this.pB_Casc13.TabStop = false;
            // 
            // panLoop14
            // 
            this.panLoop14.Controls.Add(this.pB_Ratio14);
            this.panLoop14.Controls.Add(this.cButt_Overview14);
            this.panLoop14.Controls.Add(this.pB_Valve14);
            this.panLoop14.Location = new System.Drawing.Point(405, 110);
            this.panLoop14.Name = "panLoop14";
            this.panLoop14.Size = new System.Drawing.Size(50, 100);
            this.panLoop14.TabIndex = 212;
            // 
            // pB_Ratio14
            // 
            this.pB_Ratio14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio14.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio14.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio14.Name = "pB_Ratio14";
            this.pB_Ratio14.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio14.TabIndex = 200;
            this.pB_Ratio14.TabStop = false;
            // 
            // pB_Valve14
            // 
            this.pB_Valve14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve14.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve14.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve14.Name = "pB_Valve14";
            this.pB_Valve14.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve14.TabIndex = 199;
            this.pB_Valve14.TabStop = false;
            // 
            // panLoop15
            // 
            this.panLoop15.Controls.Add(this.pB_Ratio15);
            this.panLoop15.Controls.Add(this.cButt_Overview15);
            this.panLoop15.Controls.Add(this.pB_Valve15);
            this.panLoop15.Location = new System.Drawing.Point(485, 110);
            this.panLoop15.Name = "panLoop15";
            this.panLoop15.Size = new System.Drawing.Size(50, 100);
            this.panLoop15.TabIndex = 212;
            // 
            // pB_Ratio15
            // 
            this.pB_Ratio15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio15.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio15.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio15.Name = "pB_Ratio15";
            this.pB_Ratio15.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio15.TabIndex = 203;
            this.pB_Ratio15.TabStop = false;
            // 
            // pB_Valve15
            // 
            this.pB_Valve15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve15.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve15.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve15.Name = "pB_Valve15";
            this.pB_Valve15.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve15.TabIndex = 202;
            this.pB_Valve15.TabStop = false;
            // 
            // panLoop15_16
            // 
            this.panLoop15_16.Controls.Add(this.pB_Casc15);
            this.panLoop15_16.Location = new System.Drawing.Point(535, 110);
            this.panLoop15_16.Name = "panLoop15_16";
            this.panLoop15_16.Size = new System.Drawing.Size(30, 100);
            this.panLoop15_16.TabIndex = 212;
            // 
            // pB_Casc15
            // 
            this.pB_Casc15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc15.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc15.Location = new System.Drawing.Point(0, 35);
            this.pB_Casc15.Name = "pB_Casc15";
            this.pB_Casc15.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc15.TabIndex = 204;
            this.pB_Casc15.TabStop = false;
            // 
            // panLoop16
            // 
            this.panLoop16.Controls.Add(this.pB_Ratio16);
            this.panLoop16.Controls.Add(this.cButt_Overview16);
            this.panLoop16.Controls.Add(this.pB_Valve16);
            this.panLoop16.Location = new System.Drawing.Point(565, 110);
            this.panLoop16.Name = "panLoop16";
            this.panLoop16.Size = new System.Drawing.Size(50, 100);
            this.panLoop16.TabIndex = 213;
            // 
            // pB_Ratio16
            // 
            this.pB_Ratio16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio16.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio16.Location = new System.Drawing.Point(10, 5);
            this.pB_Ratio16.Name = "pB_Ratio16";
            this.pB_Ratio16.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio16.TabIndex = 207;
            this.pB_Ratio16.TabStop = false;
            // 
            // pB_Valve16
            // 
            this.pB_Valve16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve16.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve16.Location = new System.Drawing.Point(10, 65);
            this.pB_Valve16.Name = "pB_Valve16";
            this.pB_Valve16.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve16.TabIndex = 206;
            this.pB_Valve16.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolTipLoop
            // 
            this.toolTipLoop.AutoPopDelay = 5000;
            this.toolTipLoop.InitialDelay = 500;
            this.toolTipLoop.ReshowDelay = 100;
            this.toolTipLoop.ShowAlways = true;
            this.toolTipLoop.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTipLoop_Popup);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programModifiedToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 640);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(900, 20);
            this.statusStrip1.TabIndex = 33;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // programModifiedToolStripStatusLabel
            // 
            this.programModifiedToolStripStatusLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.programModifiedToolStripStatusLabel.BackColor = System.Drawing.Color.Yellow;
            this.programModifiedToolStripStatusLabel.LinkColor = System.Drawing.Color.Black;
            this.programModifiedToolStripStatusLabel.Name = "programModifiedToolStripStatusLabel";
            this.programModifiedToolStripStatusLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.programModifiedToolStripStatusLabel.Size = new System.Drawing.Size(101, 15);
            this.programModifiedToolStripStatusLabel.Text = "ProgramModified";
            this.programModifiedToolStripStatusLabel.Visible = false;


            this.htmlFrame.AutoScroll = true;
            this.htmlFrame.Controls.Add(this.userObject);
            this.htmlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlFrame.Location = new System.Drawing.Point(0, 25);
            this.htmlFrame.Name = "htmlFrame";
            this.htmlFrame.Size = new System.Drawing.Size(900, 615);
            this.htmlFrame.TabIndex = 49;
            //
            // userObject
            //
            this.userObject.Controls.Add(this.tabControl_Tabs);
            this.userObject.Location = new System.Drawing.Point(0, 0);
            this.userObject.Name = "userObject";
            this.userObject.Size = new System.Drawing.Size(900, 615);
            this.userObject.TabIndex = 0;

            // 
            // nTB_CSP
            // 
            this.nTB_CSP.AllowSpace = false;
            this.nTB_CSP.Comma = ((uint)(1u));
            this.nTB_CSP.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I159_PRO_THERMO_HT_PID_CSP_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_CSP.ForeColor = System.Drawing.Color.Black;
            this.nTB_CSP.LimitControl = false;
            this.nTB_CSP.Location = new System.Drawing.Point(260, 36);
            this.nTB_CSP.Max = 250;
            this.nTB_CSP.Min = -250;
            this.nTB_CSP.Name = "nTB_CSP";
            this.nTB_CSP.NumericValue = ((int)(0));
            this.nTB_CSP.Size = new System.Drawing.Size(70, 21);
            this.nTB_CSP.TabIndex = 55;
            this.nTB_CSP.Tag = "nTB_CSP Min,Max = [Not Used] - Comma = 1";
            this.nTB_CSP.Text = "0,0";
            this.nTB_CSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_CSP.TrunkInToLimit = false;
            // 
            // bsLoop
            // 
            this.bsLoop.AllowNew = true;
            this.bsLoop.DataSource = typeof(Cfg_x850.Loop);
            // 
            // nTB_BandaMorta
            // 
            this.nTB_BandaMorta.AllowSpace = false;
            this.nTB_BandaMorta.Comma = ((uint)(0u));
            this.nTB_BandaMorta.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_BandaMorta.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I144_PRO_THERMO_HT_PID_DB_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_BandaMorta.ForeColor = System.Drawing.Color.Black;
            this.nTB_BandaMorta.LimitControl = false;
            this.nTB_BandaMorta.Location = new System.Drawing.Point(80, 36);
            this.nTB_BandaMorta.Max = 0;
            this.nTB_BandaMorta.Min = 0;

        }
    }
}
