// EnergyDigitalOutputLabel: the first column of the energy DO page: its title and the numbers 1..8 of the rows of EnergyDigitalOutput.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class EnergyDigitalOutputLabel : UserControl
    {
        private Label lbl_Title;

        public EnergyDigitalOutputLabel()
        {
            lbl_Title = new Label();
            lbl_Title.SetBounds(0, 0, 55, 25);
            lbl_Title.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lbl_Title);
            for (int j = 0; j < 8; j++)
            {
                Label l = new Label();
                // Rows use the same 27 + j * 28 offset and spacing as the value boxes of
                // EnergyDigitalOutput, so the number j + 1 lines up with that module's DO j + 1.
                l.SetBounds(0, 27 + j * 28, 55, 21);
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.Text = (j + 1).ToString();
                Controls.Add(l);
            }
            Margin = new Padding(0);
            // The 255 height equals that of the EnergyDigitalOutput column, so both end at the
            // same line below the eighth row.
            Size = new Size(55, 255);
        }

        public GetLogicPrjManager Project { get; set; }

        public string Title
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }
    }
}
