// CfgHwAnalogTitle: the column headings above the CfgHwAnalog rows, placed at the same x as the row's fields.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class CfgHwAnalogTitle : UserControl
    {
        private GetLogicPrjManager project;
        private int clampCategory = 0;

        // colonne: chiave del testo, x, larghezza (come in CfgHwAnalog)
        private static readonly string[] chiavi = { "type", "name", "offset", "filter", "unit", "dp", "minp", "maxp", "mine", "maxe" };
        private static readonly int[] posX = { 55, 245, 480, 535, 585, 630, 665, 720, 780, 845 };
        private static readonly int[] larg = { 185, 230, 50, 45, 40, 30, 50, 50, 60, 60 };
        private Label[] titoli = new Label[10];

        public CfgHwAnalogTitle()
        {
            this.SuspendLayout();
            for (int i = 0; i < titoli.Length; i++)
            {
                titoli[i] = new Label();
                titoli[i].Location = new Point(posX[i], 3);
                titoli[i].Size = new Size(larg[i], 22);
                titoli[i].TextAlign = ContentAlignment.MiddleCenter;
                titoli[i].Text = chiavi[i];
                this.Controls.Add(titoli[i]);
            }
            this.AutoScaleMode = AutoScaleMode.None;
            this.Margin = new Padding(0);
            this.Name = "CfgHwAnalogTitle";
            this.Size = new Size(890, 28);
            this.ResumeLayout(false);
        }

        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            project = prj;
            for (int i = 0; i < titoli.Length; i++)
            {
                titoli[i].Text = project.vp.getString("hardware.title." + chiavi[i]);
            }
        }

        /// <summary>
        /// Shows the same columns as CfgHwAnalog for the category: 0 outputs (no offset, no
        /// filter), 1 inputs (all), 2 temperature channels (no type, offset, unit, decimals).
        /// </summary>
        public void SetClampCategory(int category)
        {
            clampCategory = category;
            titoli[0].Visible = clampCategory != 2;
            titoli[2].Visible = clampCategory == 1;
            titoli[3].Visible = clampCategory != 0;
            titoli[4].Visible = clampCategory != 2;
            titoli[5].Visible = clampCategory != 2;
        }
    }
}
