using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;

namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // panelOverviewGlobal
            // 
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve12);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve02);
            this.panelOverviewGlobal.Controls.Add(this.pB_Casc11);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve08);
            this.panelOverviewGlobal.Controls.Add(this.pB_Ratio11);
            this.panelOverviewGlobal.Controls.Add(this.pB_Ratio02);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve11);
            this.panelOverviewGlobal.Controls.Add(this.pB_Casc07);
            this.panelOverviewGlobal.Controls.Add(this.pB_Ratio10);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve03);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve10);
            this.panelOverviewGlobal.Controls.Add(this.pB_Ratio07);
            this.panelOverviewGlobal.Controls.Add(this.pB_Casc09);
            this.panelOverviewGlobal.Controls.Add(this.pB_Ratio03);
            this.panelOverviewGlobal.Controls.Add(this.pB_Ratio09);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve09);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve07);
            this.panelOverviewGlobal.Controls.Add(this.pB_Casc03);
            this.panelOverviewGlobal.Controls.Add(this.pB_Ratio06);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve04);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve06);
            this.panelOverviewGlobal.Controls.Add(this.pB_Ratio04);
            this.panelOverviewGlobal.Controls.Add(this.pB_Casc05);
            this.panelOverviewGlobal.Controls.Add(this.pB_Valve05);
            this.panelOverviewGlobal.Controls.Add(this.pB_Ratio05);
            this.panelOverviewGlobal.Controls.Add(this.cButt_Overview09);
            this.panelOverviewGlobal.Controls.Add(this.cButt_Overview10);
            this.panelOverviewGlobal.Controls.Add(this.cButt_Overview11);
            this.panelOverviewGlobal.Controls.Add(this.cButt_Overview16);
            this.panelOverviewGlobal.Controls.Add(this.cButt_Overview12);
            this.panelOverviewGlobal.Controls.Add(this.cButt_Overview15);
            this.panelOverviewGlobal.Controls.Add(this.cButt_Overview13);
            this.panelOverviewGlobal.Controls.Add(this.cButt_Overview14);
            this.panelOverviewGlobal.Location = new System.Drawing.Point(96, 230);
            this.panelOverviewGlobal.Name = "panelOverviewGlobal";
            this.panelOverviewGlobal.Size = new System.Drawing.Size(580, 220);
            this.panelOverviewGlobal.TabIndex = 208;

            // 
            // pB_Ratio01
            // 
            this.pB_Ratio01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio01.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio01.Location = new System.Drawing.Point(15, 10);
            this.pB_Ratio01.Name = "pB_Ratio01";
            this.pB_Ratio01.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio01.TabIndex = 154;
            this.pB_Ratio01.TabStop = false;
            // 
            // pB_Ratio16
            // 
            this.pB_Ratio16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio16.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio16.Location = new System.Drawing.Point(535, 120);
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
            this.pB_Valve16.Location = new System.Drawing.Point(535, 180);
            this.pB_Valve16.Name = "pB_Valve16";
            this.pB_Valve16.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve16.TabIndex = 206;
            this.pB_Valve16.TabStop = false;
            // 
            // pB_Casc15
            // 
            this.pB_Casc15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc15.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc15.Location = new System.Drawing.Point(500, 150);
            this.pB_Casc15.Name = "pB_Casc15";
            this.pB_Casc15.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc15.TabIndex = 204;
            this.pB_Casc15.TabStop = false;
            // 
            // pB_Ratio15
            // 
            this.pB_Ratio15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio15.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio15.Location = new System.Drawing.Point(465, 120);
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
            this.pB_Valve15.Location = new System.Drawing.Point(465, 180);
            this.pB_Valve15.Name = "pB_Valve15";
            this.pB_Valve15.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve15.TabIndex = 202;
            this.pB_Valve15.TabStop = false;
            // 
            // pB_Ratio14
            // 
            this.pB_Ratio14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio14.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio14.Location = new System.Drawing.Point(385, 120);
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
            this.pB_Valve14.Location = new System.Drawing.Point(385, 180);
            this.pB_Valve14.Name = "pB_Valve14";
            this.pB_Valve14.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve14.TabIndex = 199;
            this.pB_Valve14.TabStop = false;
            // 
            // pB_Casc13
            // 
            this.pB_Casc13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc13.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc13.Location = new System.Drawing.Point(350, 150);
            this.pB_Casc13.Name = "pB_Casc13";
            this.pB_Casc13.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc13.TabIndex = 197;
            this.pB_Casc13.TabStop = false;
            // 
            // pB_Ratio13
            // 
            this.pB_Ratio13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio13.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio13.Location = new System.Drawing.Point(315, 120);
            this.pB_Ratio13.Name = "pB_Ratio13";
            this.pB_Ratio13.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio13.TabIndex = 196;
            this.pB_Ratio13.TabStop = false;
            // 
            // pB_Valve01
            // 
            this.pB_Valve01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve01.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve01.Location = new System.Drawing.Point(15, 70);
            this.pB_Valve01.Name = "pB_Valve01";
            this.pB_Valve01.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve01.TabIndex = 153;
            this.pB_Valve01.TabStop = false;
            // 
            // pB_Valve13
            // 
            this.pB_Valve13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve13.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve13.Location = new System.Drawing.Point(315, 180);
            this.pB_Valve13.Name = "pB_Valve13";
            this.pB_Valve13.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve13.TabIndex = 195;
            this.pB_Valve13.TabStop = false;
            // 
            // pB_Casc01
            // 
            this.pB_Casc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc01.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc01.Location = new System.Drawing.Point(50, 40);
            this.pB_Casc01.Name = "pB_Casc01";
            this.pB_Casc01.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc01.TabIndex = 155;
            this.pB_Casc01.TabStop = false;
            // 
            // pB_Ratio12
            // 
            this.pB_Ratio12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio12.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio12.Location = new System.Drawing.Point(235, 120);
            this.pB_Ratio12.Name = "pB_Ratio12";
            this.pB_Ratio12.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio12.TabIndex = 179;
            this.pB_Ratio12.TabStop = false;
            // 
            // pB_Ratio08
            // 
            this.pB_Ratio08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio08.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio08.Location = new System.Drawing.Point(535, 10);
            this.pB_Ratio08.Name = "pB_Ratio08";
            this.pB_Ratio08.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio08.TabIndex = 193;
            this.pB_Ratio08.TabStop = false;
            // 
            // pB_Valve12
            // 
            this.pB_Valve12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve12.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve12.Location = new System.Drawing.Point(235, 180);
            this.pB_Valve12.Name = "pB_Valve12";
            this.pB_Valve12.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve12.TabIndex = 178;
            this.pB_Valve12.TabStop = false;
            // 
            // pB_Valve02
            // 
            this.pB_Valve02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve02.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve02.Location = new System.Drawing.Point(85, 70);
            this.pB_Valve02.Name = "pB_Valve02";
            this.pB_Valve02.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve02.TabIndex = 157;
            this.pB_Valve02.TabStop = false;
            // 
            // pB_Casc11
            // 
            this.pB_Casc11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc11.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc11.Location = new System.Drawing.Point(200, 150);
            this.pB_Casc11.Name = "pB_Casc11";
            this.pB_Casc11.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc11.TabIndex = 176;
            this.pB_Casc11.TabStop = false;
            // 
            // pB_Valve08
            // 
            this.pB_Valve08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve08.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve08.Location = new System.Drawing.Point(535, 70);
            this.pB_Valve08.Name = "pB_Valve08";
            this.pB_Valve08.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve08.TabIndex = 192;
            this.pB_Valve08.TabStop = false;
            // 
            // pB_Ratio11
            // 
            this.pB_Ratio11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio11.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio11.Location = new System.Drawing.Point(165, 120);
            this.pB_Ratio11.Name = "pB_Ratio11";
            this.pB_Ratio11.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio11.TabIndex = 175;
            this.pB_Ratio11.TabStop = false;
            // 
            // pB_Ratio02
            // 
            this.pB_Ratio02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio02.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio02.Location = new System.Drawing.Point(85, 10);
            this.pB_Ratio02.Name = "pB_Ratio02";
            this.pB_Ratio02.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio02.TabIndex = 158;
            this.pB_Ratio02.TabStop = false;
            // 
            // pB_Valve11
            // 
            this.pB_Valve11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve11.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve11.Location = new System.Drawing.Point(165, 180);
            this.pB_Valve11.Name = "pB_Valve11";
            this.pB_Valve11.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve11.TabIndex = 174;
            this.pB_Valve11.TabStop = false;
            // 
            // pB_Casc07
            // 
            this.pB_Casc07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc07.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc07.Location = new System.Drawing.Point(500, 40);
            this.pB_Casc07.Name = "pB_Casc07";
            this.pB_Casc07.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc07.TabIndex = 190;
            this.pB_Casc07.TabStop = false;
            // 
            // pB_Ratio10
            // 
            this.pB_Ratio10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio10.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio10.Location = new System.Drawing.Point(85, 120);
            this.pB_Ratio10.Name = "pB_Ratio10";
            this.pB_Ratio10.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio10.TabIndex = 172;
            this.pB_Ratio10.TabStop = false;
            // 
            // pB_Valve03
            // 
            this.pB_Valve03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve03.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve03.Location = new System.Drawing.Point(165, 70);
            this.pB_Valve03.Name = "pB_Valve03";
            this.pB_Valve03.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve03.TabIndex = 160;
            this.pB_Valve03.TabStop = false;

            // 
            // pB_Valve10
            // 
            this.pB_Valve10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve10.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve10.Location = new System.Drawing.Point(85, 180);
            this.pB_Valve10.Name = "pB_Valve10";
            this.pB_Valve10.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve10.TabIndex = 171;
            this.pB_Valve10.TabStop = false;
            // 
            // pB_Ratio07
            // 
            this.pB_Ratio07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio07.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio07.Location = new System.Drawing.Point(465, 10);
            this.pB_Ratio07.Name = "pB_Ratio07";
            this.pB_Ratio07.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio07.TabIndex = 189;
            this.pB_Ratio07.TabStop = false;
            // 
            // pB_Casc09
            // 
            this.pB_Casc09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc09.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc09.Location = new System.Drawing.Point(50, 150);
            this.pB_Casc09.Name = "pB_Casc09";
            this.pB_Casc09.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc09.TabIndex = 169;
            this.pB_Casc09.TabStop = false;
            // 
            // pB_Ratio03
            // 
            this.pB_Ratio03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio03.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio03.Location = new System.Drawing.Point(165, 10);
            this.pB_Ratio03.Name = "pB_Ratio03";
            this.pB_Ratio03.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio03.TabIndex = 161;
            this.pB_Ratio03.TabStop = false;
            // 
            // pB_Ratio09
            // 
            this.pB_Ratio09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio09.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio09.Location = new System.Drawing.Point(15, 120);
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
            this.pB_Valve09.Location = new System.Drawing.Point(15, 180);
            this.pB_Valve09.Name = "pB_Valve09";
            this.pB_Valve09.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve09.TabIndex = 167;
            this.pB_Valve09.TabStop = false;
            // 
            // pB_Valve07
            // 
            this.pB_Valve07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve07.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve07.Location = new System.Drawing.Point(465, 70);
            this.pB_Valve07.Name = "pB_Valve07";
            this.pB_Valve07.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve07.TabIndex = 188;
            this.pB_Valve07.TabStop = false;
            // 
            // pB_Casc03
            // 
            this.pB_Casc03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc03.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc03.Location = new System.Drawing.Point(200, 40);
            this.pB_Casc03.Name = "pB_Casc03";
            this.pB_Casc03.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc03.TabIndex = 162;
            this.pB_Casc03.TabStop = false;
            // 
            // pB_Ratio06
            // 
            this.pB_Ratio06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio06.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio06.Location = new System.Drawing.Point(385, 10);
            this.pB_Ratio06.Name = "pB_Ratio06";
            this.pB_Ratio06.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio06.TabIndex = 186;
            this.pB_Ratio06.TabStop = false;
            // 
            // pB_Valve04
            // 
            this.pB_Valve04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve04.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve04.Location = new System.Drawing.Point(235, 70);
            this.pB_Valve04.Name = "pB_Valve04";
            this.pB_Valve04.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve04.TabIndex = 164;
            this.pB_Valve04.TabStop = false;
            // 
            // pB_Valve06
            // 
            this.pB_Valve06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve06.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve06.Location = new System.Drawing.Point(385, 70);
            this.pB_Valve06.Name = "pB_Valve06";
            this.pB_Valve06.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve06.TabIndex = 185;
            this.pB_Valve06.TabStop = false;
            // 
            // pB_Ratio04
            // 
            this.pB_Ratio04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio04.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio04.Location = new System.Drawing.Point(235, 10);
            this.pB_Ratio04.Name = "pB_Ratio04";
            this.pB_Ratio04.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio04.TabIndex = 165;
            this.pB_Ratio04.TabStop = false;
            // 
            // pB_Casc05
            // 
            this.pB_Casc05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Casc05.Image = global::Cfg_x850.Properties.Resources.loop_cascT;
            this.pB_Casc05.Location = new System.Drawing.Point(350, 40);
            this.pB_Casc05.Name = "pB_Casc05";
            this.pB_Casc05.Size = new System.Drawing.Size(30, 30);
            this.pB_Casc05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Casc05.TabIndex = 183;
            this.pB_Casc05.TabStop = false;
            // 
            // pB_Valve05
            // 
            this.pB_Valve05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Valve05.Image = global::Cfg_x850.Properties.Resources.loop_valvT;
            this.pB_Valve05.Location = new System.Drawing.Point(315, 70);
            this.pB_Valve05.Name = "pB_Valve05";
            this.pB_Valve05.Size = new System.Drawing.Size(30, 30);
            this.pB_Valve05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Valve05.TabIndex = 181;
            this.pB_Valve05.TabStop = false;
            // 
            // pB_Ratio05
            // 
            this.pB_Ratio05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pB_Ratio05.Image = global::Cfg_x850.Properties.Resources.loop_rappT;
            this.pB_Ratio05.Location = new System.Drawing.Point(315, 10);
            this.pB_Ratio05.Name = "pB_Ratio05";
            this.pB_Ratio05.Size = new System.Drawing.Size(30, 30);
            this.pB_Ratio05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Ratio05.TabIndex = 182;
            this.pB_Ratio05.TabStop = false;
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 615);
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
            // 
            // htmlFrame
            // 
            this.htmlFrame.AutoScroll = true;
            this.htmlFrame.Controls.Add(this.userObject);
            this.htmlFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlFrame.Location = new System.Drawing.Point(0, 25);
            this.htmlFrame.Name = "htmlFrame";
            this.htmlFrame.Size = new System.Drawing.Size(900, 590);
            this.htmlFrame.TabIndex = 49;
            // 
            // userObject
            // 
            this.userObject.Controls.Add(this.tabControl_Tabs);
            this.userObject.Location = new System.Drawing.Point(0, 0);
            this.userObject.Name = "userObject";
            this.userObject.Size = new System.Drawing.Size(900, 590);
            this.userObject.TabIndex = 0;
            // 
            // bsLoop
            // 
            this.bsLoop.AllowNew = true;
            this.bsLoop.DataSource = typeof(Loop);
            // 
            // nTB_BandaMorta
            // 
            this.nTB_BandaMorta.AllowSpace = false;
            this.nTB_BandaMorta.Comma = ((uint)(0u));
            this.nTB_BandaMorta.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_BandaMorta.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I144_PRO_THERMO_HT_PID_DB_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_BandaMorta.ForeColor = System.Drawing.Color.Black;
            this.nTB_BandaMorta.LimitControl = false;
            this.nTB_BandaMorta.Location = new System.Drawing.Point(230, 30);
            this.nTB_BandaMorta.Max = 0;
            this.nTB_BandaMorta.Min = 0;
            this.nTB_BandaMorta.Name = "nTB_BandaMorta";
            this.nTB_BandaMorta.NumericValue = 0;
            this.nTB_BandaMorta.Size = new System.Drawing.Size(70, 21);
            this.nTB_BandaMorta.TabIndex = 48;
            this.nTB_BandaMorta.Tag = "nTB_BandaMorta Min,Max = [Not Used] - Comma = 0";
            this.nTB_BandaMorta.Text = "0";

            this.nTB_BandaMorta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nTB_SoftStart
            // 
            this.nTB_SoftStart.AllowSpace = false;
            this.nTB_SoftStart.Comma = ((uint)(0u));
            this.nTB_SoftStart.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I145_PRO_THERMO_SOFT_START_TIME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_SoftStart.ForeColor = System.Drawing.Color.Black;
            this.nTB_SoftStart.LimitControl = false;
            this.nTB_SoftStart.Location = new System.Drawing.Point(10, 30);
            this.nTB_SoftStart.Max = 0;
            this.nTB_SoftStart.Min = 0;
            this.nTB_SoftStart.Name = "nTB_SoftStart";
            this.nTB_SoftStart.NumericValue = 0;
            this.nTB_SoftStart.Size = new System.Drawing.Size(70, 21);
            this.nTB_SoftStart.TabIndex = 45;
            this.nTB_SoftStart.Tag = "nTB_SoftStart Min,Max = [Not Used] - Comma = 0";
            this.nTB_SoftStart.Text = "0";

            this.nTB_SoftStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nTB_Spike
            // 
            this.nTB_Spike.AllowSpace = false;
            this.nTB_Spike.Comma = ((uint)(1u));
            this.nTB_Spike.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I143_PRO_THERMO_PWM_CUT_TIME_SPIKE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Spike.ForeColor = System.Drawing.Color.Black;
            this.nTB_Spike.LimitControl = false;
            this.nTB_Spike.Location = new System.Drawing.Point(120, 30);
            this.nTB_Spike.Max = 0;
            this.nTB_Spike.Min = 0;
            this.nTB_Spike.Name = "nTB_Spike";
            this.nTB_Spike.NumericValue = 0;
            this.nTB_Spike.Size = new System.Drawing.Size(70, 21);
            this.nTB_Spike.TabIndex = 42;
            this.nTB_Spike.Tag = "nTB_Spike Min,Max = [Not Used] - Comma = 1";
            this.nTB_Spike.Text = "0,0";

            this.nTB_Spike.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cButt_GradUM
            // 
            this.cButt_GradUM.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_GradUM.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_GradUM.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I232_CFG_PID_UM", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_GradUM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_GradUM.IntValue = 0;
            this.cButt_GradUM.Location = new System.Drawing.Point(125, 65);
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
            // 
            // nTB_GradDec
            // 
            this.nTB_GradDec.AllowSpace = false;
            this.nTB_GradDec.Comma = ((uint)(0u));
            this.nTB_GradDec.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_GradDec.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I230_CFG_PID_GRAD_D_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_GradDec.ForeColor = System.Drawing.Color.Black;
            this.nTB_GradDec.LimitControl = false;
            this.nTB_GradDec.Location = new System.Drawing.Point(130, 30);
            this.nTB_GradDec.Max = 0;
            this.nTB_GradDec.Min = 0;
            this.nTB_GradDec.Name = "nTB_GradDec";
            this.nTB_GradDec.NumericValue = 0;
            this.nTB_GradDec.Size = new System.Drawing.Size(60, 21);
            this.nTB_GradDec.TabIndex = 44;
            this.nTB_GradDec.Tag = "nTB_GradDec Min,Max = [Not Used] - Comma = 0";
            this.nTB_GradDec.Text = "0";

            this.nTB_GradDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nTB_GradInc
            // 
            this.nTB_GradInc.AllowSpace = false;
            this.nTB_GradInc.Comma = ((uint)(0u));
            this.nTB_GradInc.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_GradInc.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I229_CFG_PID_GRAD_I_D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_GradInc.ForeColor = System.Drawing.Color.Black;
            this.nTB_GradInc.LimitControl = false;
            this.nTB_GradInc.Location = new System.Drawing.Point(60, 30);
            this.nTB_GradInc.Max = 0;
            this.nTB_GradInc.Min = 0;
            this.nTB_GradInc.Name = "nTB_GradInc";
            this.nTB_GradInc.NumericValue = 0;
            this.nTB_GradInc.Size = new System.Drawing.Size(60, 21);
            this.nTB_GradInc.TabIndex = 43;
            this.nTB_GradInc.Tag = "nTB_GradInc Min,Max = [Not Used] - Comma = 0";
            this.nTB_GradInc.Text = "0";

            this.nTB_GradInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nTB_Volo
            // 
            this.nTB_Volo.AllowSpace = false;
            this.nTB_Volo.Comma = ((uint)(0u));
            this.nTB_Volo.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I187_VALVE_TRAVEL_TIME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Volo.ForeColor = System.Drawing.Color.Black;
            this.nTB_Volo.LimitControl = false;
            this.nTB_Volo.Location = new System.Drawing.Point(6, 35);
            this.nTB_Volo.Max = 0;
            this.nTB_Volo.Min = 0;
            this.nTB_Volo.Name = "nTB_Volo";
            this.nTB_Volo.NumericValue = 0;
            this.nTB_Volo.Size = new System.Drawing.Size(63, 21);
            this.nTB_Volo.TabIndex = 61;
            this.nTB_Volo.Tag = "nTB_Volo Min,Max = [Not Used] - Comma = 0";
            this.nTB_Volo.Text = "0";

            this.nTB_Volo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.cButt_HeatCool.TextAlign = ContentAlignment.MiddleCenter;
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
            // 
            // cButt_OnOff
            // 
            this.cButt_OnOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_OnOff.BackColor = System.Drawing.SystemColors.Control;
            this.cButt_OnOff.Checked = true;
            this.cButt_OnOff.CheckState = CheckState.Checked;
            this.cButt_OnOff.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I110_PRO_THERMO_HT_PID_CTR_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_OnOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_OnOff.IntValue = 0;
            this.cButt_OnOff.Location = new System.Drawing.Point(128, 45);
            this.cButt_OnOff.Name = "cButt_OnOff";
            this.cButt_OnOff.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_OnOff.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_OnOff.OffText = "ON/OFF";
            this.cButt_OnOff.OffValue = 0;
            this.cButt_OnOff.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_OnOff.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_OnOff.OnText = "ON/OFF";
            this.cButt_OnOff.OnValue = 1;
            this.cButt_OnOff.Size = new System.Drawing.Size(64, 29);
            this.cButt_OnOff.TabIndex = 54;
            this.cButt_OnOff.Text = "ON/OFF";
            this.cButt_OnOff.TextAlign = ContentAlignment.MiddleCenter;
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
            this.cButt_COOL.Location = new System.Drawing.Point(268, 45);
            this.cButt_COOL.Name = "cButt_COOL";
            this.cButt_COOL.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_COOL.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_COOL.OffText = "COOL";
            this.cButt_COOL.OffValue = 0;
            this.cButt_COOL.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_COOL.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_COOL.OnText = "COOL";
            this.cButt_COOL.OnValue = 0;
            this.cButt_COOL.Size = new System.Drawing.Size(64, 29);
            this.cButt_COOL.TabIndex = 40;
            this.cButt_COOL.Text = "COOL";
            this.cButt_COOL.TextAlign = ContentAlignment.MiddleCenter;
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
            this.cButt_HEAT.Location = new System.Drawing.Point(198, 45);
            this.cButt_HEAT.Name = "cButt_HEAT";
            this.cButt_HEAT.OffBackColor = System.Drawing.Color.Lime;
            this.cButt_HEAT.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HEAT.OffText = "HEAT";
            this.cButt_HEAT.OffValue = 0;
            this.cButt_HEAT.OnBackColor = System.Drawing.SystemColors.Control;
            this.cButt_HEAT.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_HEAT.OnText = "HEAT";
            this.cButt_HEAT.OnValue = 0;
            this.cButt_HEAT.Size = new System.Drawing.Size(64, 29);
            this.cButt_HEAT.TabIndex = 39;

            this.cButt_HEAT.Text = "HEAT";
            this.cButt_HEAT.TextAlign = ContentAlignment.MiddleCenter;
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
            this.nTB_SP.Location = new System.Drawing.Point(58, 6);
            this.nTB_SP.Max = 0;
            this.nTB_SP.Min = 0;
            this.nTB_SP.Name = "nTB_SP";
            this.nTB_SP.NumericValue = 0;
            this.nTB_SP.Size = new System.Drawing.Size(63, 21);
            this.nTB_SP.TabIndex = 43;
            this.nTB_SP.Tag = "nTB_SP Min,Max = [Not Used] - Comma = 3";
            this.nTB_SP.Text = "0";
            this.nTB_SP.TextAlign = HorizontalAlignment.Right;
            // 
            // nTB_Ratio
            // 
            this.nTB_Ratio.AllowSpace = false;
            this.nTB_Ratio.Comma = 0;
            this.nTB_Ratio.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I000_PID_SP_RATIO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Ratio.ForeColor = System.Drawing.Color.Black;
            this.nTB_Ratio.LimitControl = true;
            this.nTB_Ratio.Location = new System.Drawing.Point(58, 6);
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
            this.svlbl_PVName.Location = new System.Drawing.Point(198, 6);
            this.svlbl_PVName.Margin = new System.Windows.Forms.Padding(0);
            this.svlbl_PVName.Name = "svlbl_PVName";
            this.svlbl_PVName.Project = null;
            this.svlbl_PVName.QualeOggetto = OGGETTO_IN_PAGINA.ALTRO;
            this.svlbl_PVName.ReadOnly = true;
            this.svlbl_PVName.Size = new System.Drawing.Size(134, 23);
            this.svlbl_PVName.Space = ((uint)(1u));
            this.svlbl_PVName.TabIndex = 87;
            this.svlbl_PVName.Type = ((uint)(0u));



            // 
            // cButt_PID
            // 
            this.cButt_PID.Appearance = System.Windows.Forms.Appearance.Button;
            this.cButt_PID.BackColor = System.Drawing.Color.Lime;
            this.cButt_PID.Checked = true;
            this.cButt_PID.CheckState = CheckState.Checked;
            this.cButt_PID.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsLoop, "I110_PRO_THERMO_HT_PID_CTR_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cButt_PID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PID.IntValue = 0;
            this.cButt_PID.Location = new System.Drawing.Point(58, 45);
            this.cButt_PID.Name = "cButt_PID";
            this.cButt_PID.OffBackColor = System.Drawing.SystemColors.Control;
            this.cButt_PID.OffForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PID.OffText = "PID";
            this.cButt_PID.OffValue = 1;
            this.cButt_PID.OnBackColor = System.Drawing.Color.Lime;
            this.cButt_PID.OnForeColor = System.Drawing.SystemColors.ControlText;
            this.cButt_PID.OnText = "PID";
            this.cButt_PID.OnValue = 0;
            this.cButt_PID.Size = new System.Drawing.Size(64, 29);
            this.cButt_PID.TabIndex = 38;
            this.cButt_PID.Text = "PID";
            this.cButt_PID.TextAlign = ContentAlignment.MiddleCenter;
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
            this.nTB_Cool_DT.Location = new System.Drawing.Point(268, 138);
            this.nTB_Cool_DT.Max = 65535;
            this.nTB_Cool_DT.Min = 0;
            this.nTB_Cool_DT.Name = "nTB_Cool_DT";
            this.nTB_Cool_DT.NumericValue = 0;
            this.nTB_Cool_DT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Cool_DT.TabIndex = 36;
            this.nTB_Cool_DT.Tag = "nTB_Cool_DT Min,Max = [Not Used] - Comma = 2";
            this.nTB_Cool_DT.Text = "0,00";

            this.nTB_Cool_DT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nTB_Cool_IT
            // 
            this.nTB_Cool_IT.AllowSpace = false;
            this.nTB_Cool_IT.Comma = ((uint)(2u));
            this.nTB_Cool_IT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I140_PRO_THERMO_HT_PID_CIT_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Cool_IT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Cool_IT.LimitControl = true;
            this.nTB_Cool_IT.Location = new System.Drawing.Point(198, 138);
            this.nTB_Cool_IT.Max = 65535;
            this.nTB_Cool_IT.Min = 0;
            this.nTB_Cool_IT.Name = "nTB_Cool_IT";
            this.nTB_Cool_IT.NumericValue = 0;
            this.nTB_Cool_IT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Cool_IT.TabIndex = 35;
            this.nTB_Cool_IT.Tag = "nTB_Cool_IT Min,Max = [Not Used] - Comma = 2";
            this.nTB_Cool_IT.Text = "0,00";

            this.nTB_Cool_IT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nTB_Heat_CT
            // 
            this.nTB_Heat_CT.AllowSpace = false;
            this.nTB_Heat_CT.Comma = ((uint)(1u));
            this.nTB_Heat_CT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I141_PRO_THERMO_HCT_PWM_TIME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Heat_CT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Heat_CT.LimitControl = false;
            this.nTB_Heat_CT.Location = new System.Drawing.Point(58, 109);
            this.nTB_Heat_CT.Max = 0;
            this.nTB_Heat_CT.Min = 0;
            this.nTB_Heat_CT.Name = "nTB_Heat_CT";
            this.nTB_Heat_CT.NumericValue = 0;
            this.nTB_Heat_CT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Heat_CT.TabIndex = 26;
            this.nTB_Heat_CT.Tag = "nTB_Heat_CT Min,Max = [Not Used] - Comma = 1";
            this.nTB_Heat_CT.Text = "0,0";

            this.nTB_Heat_CT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Heat_CT.TestoApplicato += new NumericTextBox.TestoApplicatoEventHandler(this.nTB_Heat_CT_TestoApplicato);
            // 
            // nTB_Cool_PB
            // 
            this.nTB_Cool_PB.AllowSpace = false;
            this.nTB_Cool_PB.Comma = ((uint)(0u));
            this.nTB_Cool_PB.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I118_PRO_THERMO_HT_PID_CPB_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Cool_PB.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_PB", true));
            this.nTB_Cool_PB.ForeColor = System.Drawing.Color.Black;
            this.nTB_Cool_PB.LimitControl = true;
            this.nTB_Cool_PB.Location = new System.Drawing.Point(128, 138);
            this.nTB_Cool_PB.Max = 65535;
            this.nTB_Cool_PB.Min = 0;
            this.nTB_Cool_PB.Name = "nTB_Cool_PB";
            this.nTB_Cool_PB.NumericValue = 0;
            this.nTB_Cool_PB.Size = new System.Drawing.Size(63, 21);
            this.nTB_Cool_PB.TabIndex = 34;
            this.nTB_Cool_PB.Tag = "nTB_Cool_PB Min,Max = [Not Used] - Comma = 0";
            this.nTB_Cool_PB.Text = "0";

            this.nTB_Cool_PB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nTB_Cool_CT
            // 
            this.nTB_Cool_CT.AllowSpace = false;
            this.nTB_Cool_CT.Comma = ((uint)(1u));
            this.nTB_Cool_CT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I142_PRO_THERMO_CCT_PWM_TIME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Cool_CT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Cool_CT.LimitControl = false;
            this.nTB_Cool_CT.Location = new System.Drawing.Point(58, 138);
            this.nTB_Cool_CT.Max = 0;
            this.nTB_Cool_CT.Min = 0;
            this.nTB_Cool_CT.Name = "nTB_Cool_CT";
            this.nTB_Cool_CT.NumericValue = 0;
            this.nTB_Cool_CT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Cool_CT.TabIndex = 33;
            this.nTB_Cool_CT.Tag = "nTB_Cool_CT Min,Max = [Not Used] - Comma = 1";
            this.nTB_Cool_CT.Text = "0,0";

            this.nTB_Cool_CT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTB_Cool_CT.TestoApplicato += new NumericTextBox.TestoApplicatoEventHandler(this.nTB_Cool_CT_TestoApplicato);
            // 
            // nTB_Heat_DT
            // 
            this.nTB_Heat_DT.AllowSpace = false;
            this.nTB_Heat_DT.Comma = ((uint)(2u));
            this.nTB_Heat_DT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I106_PRO_THERMO_HT_PID_HDT_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Heat_DT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Heat_DT.LimitControl = true;
            this.nTB_Heat_DT.Location = new System.Drawing.Point(268, 109);
            this.nTB_Heat_DT.Max = 65535;
            this.nTB_Heat_DT.Min = 0;
            this.nTB_Heat_DT.Name = "nTB_Heat_DT";
            this.nTB_Heat_DT.NumericValue = 0;
            this.nTB_Heat_DT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Heat_DT.TabIndex = 32;
            this.nTB_Heat_DT.Tag = "nTB_Heat_DT Min,Max = [Not Used] - Comma = 2";
            this.nTB_Heat_DT.Text = "0,00";

            this.nTB_Heat_DT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nTB_Heat_IT
            // 
            this.nTB_Heat_IT.AllowSpace = false;
            this.nTB_Heat_IT.Comma = ((uint)(2u));
            this.nTB_Heat_IT.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I107_PRO_THERMO_HT_PID_HIT_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Heat_IT.ForeColor = System.Drawing.Color.Black;
            this.nTB_Heat_IT.LimitControl = true;
            this.nTB_Heat_IT.Location = new System.Drawing.Point(198, 109);
            this.nTB_Heat_IT.Max = 65535;
            this.nTB_Heat_IT.Min = 0;
            this.nTB_Heat_IT.Name = "nTB_Heat_IT";
            this.nTB_Heat_IT.NumericValue = 0;
            this.nTB_Heat_IT.Size = new System.Drawing.Size(63, 21);
            this.nTB_Heat_IT.TabIndex = 31;
            this.nTB_Heat_IT.Tag = "nTB_Heat_IT Min,Max = [Not Used] - Comma = 2";
            this.nTB_Heat_IT.Text = "0,00";

            this.nTB_Heat_IT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nTB_Heat_PB
            // 
            this.nTB_Heat_PB.AllowSpace = false;
            this.nTB_Heat_PB.Comma = ((uint)(0u));
            this.nTB_Heat_PB.DataBindings.Add(new System.Windows.Forms.Binding("NumericValue", this.bsLoop, "I108_PRO_THERMO_HT_PID_HPB_G", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nTB_Heat_PB.DataBindings.Add(new System.Windows.Forms.Binding("Comma", this.bsLoop, "I101_PV_Address_Comma_PB", true));
            this.nTB_Heat_PB.ForeColor = System.Drawing.Color.Black;
            this.nTB_Heat_PB.LimitControl = true;
            this.nTB_Heat_PB.Location = new System.Drawing.Point(128, 109);
            this.nTB_Heat_PB.Max = 65535;
            this.nTB_Heat_PB.Min = 0;
            this.nTB_Heat_PB.Name = "nTB_Heat_PB";
            this.nTB_Heat_PB.NumericValue = 0;
            this.nTB_Heat_PB.Size = new System.Drawing.Size(63, 21);
            this.nTB_Heat_PB.TabIndex = 30;
            this.nTB_Heat_PB.Tag = "nTB_Heat_PB Min,Max = [Not Used] - Comma = 0";
            this.nTB_Heat_PB.Text = "0";

            this.nTB_Heat_PB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
        }
    }
}
