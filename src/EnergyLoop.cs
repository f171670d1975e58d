// EnergyLoop: one loop row of the energy screen: its label and the nominal heat power, voltage and cool power (cfg.csv 211, 213, 212).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class EnergyLoop : UserControl
    {
        private Label lbl_Loop;
        private NumericTextBox numTB_Heat;
        private NumericTextBox numTB_Voltage;
        private NumericTextBox numTB_Cool;
        /// <summary>
        /// It starts as an empty string so that setting Index before Label still works: Replace
        /// then runs on "" and gives an empty text.
        /// </summary>
        private string _label = "";
        private int _index = 0;

        public EnergyLoop()
        {
            lbl_Loop = new Label();
            lbl_Loop.SetBounds(0, 0, 120, 21);
            lbl_Loop.TextAlign = ContentAlignment.MiddleLeft;
            numTB_Heat = NuovoCampo("numTB_Heat", 120);
            numTB_Voltage = NuovoCampo("numTB_Voltage", 195);
            numTB_Cool = NuovoCampo("numTB_Cool", 270);
            Controls.Add(lbl_Loop);
            Controls.Add(numTB_Heat);
            Controls.Add(numTB_Voltage);
            Controls.Add(numTB_Cool);
            Margin = new Padding(0);
            Size = new Size(340, 21);
        }

        private NumericTextBox NuovoCampo(string nome, int x)
        {
            NumericTextBox n = new NumericTextBox();
            n.Name = nome;
            n.LimitControl = true;
            n.Min = 0;
            n.Max = int.MaxValue;
            // The boxes sit at x 120, 195 and 270, each 70 wide with 5 pixels between, so the last
            // ends at 340, the control's width.
            n.SetBounds(x, 0, 70, 21);
            return n;
        }

        /// <summary>
        /// The text shown before the values; "###" in it becomes the loop number.
        /// </summary>
        public string Label
        {
            get { return _label; }
            set
            {
                _label = value;
                // Both setters rebuild the shown text from _label and _index, so the two can be
                // set in either order; e.g. "Loop ###" with Index 3 shows "Loop 3".
                lbl_Loop.Text = _label.Replace("###", _index.ToString());
            }
        }

        public int Index
        {
            get { return _index; }
            set
            {
                _index = value;
                // Every "###" in the label is replaced, and changing Index later updates the text
                // already shown.
                lbl_Loop.Text = _label.Replace("###", _index.ToString());
            }
        }

        public int Heat
        {
            // No separate copy is kept: Heat, Cool and Voltage read and write their text boxes
            // directly.
            get { return numTB_Heat.NumericValue; }
            set { numTB_Heat.NumericValue = value; }
        }

        public int Cool
        {
            get { return numTB_Cool.NumericValue; }
            set { numTB_Cool.NumericValue = value; }
        }

        public int Voltage
        {
            get { return numTB_Voltage.NumericValue; }
            set { numTB_Voltage.NumericValue = value; }
        }
    }
}
