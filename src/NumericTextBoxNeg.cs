// NumericTextBoxNeg: NumericTextBox whose decimal count is signed (the ratio fields of the loop screen).
using System;

namespace Cfg_x850
{
    public class NumericTextBoxNeg : NumericTextBox
    {
        private long _commaNeg = 0;

        /// <summary>
        /// The ratio decimals come out of a difference and may be negative (-2..6); a negative
        /// count shows the value with no decimals.
        /// </summary>
        public new long Comma
        {
            get { return _commaNeg; }
            set
            {
                _commaNeg = value;
                base.Comma = (uint)Math.Max(0L, value);
            }
        }
    }
}
