/*
 * One weekday row of the weekly clock: an enable button, hour and minute for the on command, then
 * the same three for the off command, exchanged with callers as a six-int array through Data.
 */
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class ClockDay : UserControl
    {
        /// <summary>
        /// Holds the array last assigned to Data; the getter writes into it, so Data must be set
        /// before it is read, and the caller's array is updated in place.
        /// </summary>
        private int[] _data;
        private string _dayText = "";
        private string _enableText = "";
        public ClockDay()
        {
            InitializeComponent();
        }
        public string DayText
        {
            get { return _dayText; }
            set 
            {
                _dayText = value;
                lbl_Day.Text = _dayText;
            }
        }
        public string EnableText
        {
            get { return _enableText; }
            set
            {
                _enableText = value;
                cButt_On.OnText = _enableText;
                cButt_On.OffText = _enableText;
                cButt_On.Text = _enableText;
                cButt_Off.OnText = _enableText;
                cButt_Off.OffText = _enableText;
                cButt_Off.Text = _enableText;
            }
        }
        /// <summary>
        /// Layout: [0] on enabled, [1] on hour, [2] on minute, [3] off enabled, [4] off hour, [5]
        /// off minute; the array needs at least six elements.
        /// </summary>
        public int[] Data
        {
            get
            {
                _data[0] = IntValue(cButt_On.Checked);
                _data[1] = numTB_On_h.NumericValue;
                _data[2] = numTB_On_m.NumericValue;
                _data[3] = IntValue(cButt_Off.Checked);
                _data[4] = numTB_Off_h.NumericValue;
                _data[5] = numTB_Off_m.NumericValue;
                return _data;
            }
            set
            {
                _data = value;
                cButt_On.Checked = BoolValue(_data[0]);
                numTB_On_h.NumericValue = _data[1];
                numTB_On_m.NumericValue = _data[2];
                cButt_Off.Checked = BoolValue(_data[3]);
                numTB_Off_h.NumericValue = _data[4];
                numTB_Off_m.NumericValue = _data[5];
            }
        }
        /// <summary>
        /// Any nonzero value counts as enabled, so 2 reads back as 1 through IntValue.
        /// </summary>
        public bool BoolValue(int v)
        {
            if (v == 0) 
            { return false; }
            else
            { return true; }
        }
        public int IntValue(bool v)
        {
            if (v) 
            { return 1; }
            else 
            { return 0; }
        }
   }
}
