// TrendDataTitle: the heading over a column of TrendData rows: variable name, and the scale with its min and max.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class TrendDataTitle : UserControl
    {
        private Label lbl_Name;
        private Label lbl_Scale;
        private Label lbl_Min;
        private Label lbl_Max;

        public TrendDataTitle()
        {
            Font = new Font("Microsoft Sans Serif", 8F);
            // the names are looked for by SetupUserControl, which moves them for the second column
            lbl_Name = NuovaLabel("lbl_Name", 60, 14, 265);
            lbl_Scale = NuovaLabel("lbl_Scale", 328, 0, 166);
            lbl_Min = NuovaLabel("lbl_Min", 328, 14, 80);
            lbl_Max = NuovaLabel("lbl_Max", 414, 14, 80);
            Margin = new Padding(0);
            Size = new Size(510, 29);
        }

        private Label NuovaLabel(string nome, int x, int y, int w)
        {
            Label l = new Label();
            l.Name = nome;
            l.SetBounds(x, y, w, 14);
            l.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(l);
            return l;
        }

        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            lbl_Name.Text = prj.vp.getString("trend.title.name");
            lbl_Scale.Text = prj.vp.getString("trend.title.scale");
            lbl_Min.Text = prj.vp.getString("trend.title.min");
            lbl_Max.Text = prj.vp.getString("trend.title.max");
        }
    }
}
