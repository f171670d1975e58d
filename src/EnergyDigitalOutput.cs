// EnergyDigitalOutput: one column of the energy screen for a module (F-MIX or F-EU16): its title and the nominal power of its 8 DO (cfg.csv 209).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class EnergyDigitalOutput : UserControl
    {
        private Label lbl_Title;
        private NumericTextBox[] numTB_DO = new NumericTextBox[8];
        private int _index = 0;

        public EnergyDigitalOutput()
        {
            lbl_Title = new Label();
            lbl_Title.SetBounds(0, 0, 110, 25);
            lbl_Title.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lbl_Title);
            for (int j = 0; j < 8; j++)
            {
                numTB_DO[j] = new NumericTextBox();
                numTB_DO[j].Name = "numTB_DO" + (j + 1);
                numTB_DO[j].LimitControl = true;
                numTB_DO[j].Min = 0;
                numTB_DO[j].Max = int.MaxValue;
                numTB_DO[j].SetBounds(5, 27 + j * 28, 100, 21);
                Controls.Add(numTB_DO[j]);
            }
            Margin = new Padding(0);
            Size = new Size(110, 255);
        }

        public GetLogicPrjManager Project { get; set; }

        public string Title
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        /// <summary>
        /// Module number from 1: the column shows the values (Index - 1) * 8 .. (Index - 1) * 8 + 7.
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// Takes the 8 values of this module from the array of all DO.
        /// </summary>
        public void setValues(int[] valori)
        {
            for (int j = 0; j < 8; j++)
            {
                numTB_DO[j].NumericValue = valori[(_index - 1) * 8 + j];
            }
        }

        /// <summary>
        /// The 8 values of this module.
        /// </summary>
        public int[] getValues()
        {
            int[] valori = new int[8];
            for (int j = 0; j < 8; j++)
            {
                valori[j] = numTB_DO[j].NumericValue;
            }
            return valori;
        }
    }
}
