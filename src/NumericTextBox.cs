/*
 * A TextBox that edits an integer stored with a fixed number of implied decimal digits:
 * NumericValue holds the integer and the text shows it with the decimal separator placed Comma
 * digits from the right, so 1234 with Comma 2 reads "12.34" under a culture using a dot.
 * OnKeyPress filters keystrokes, and Enter or validation runs ApplicaTesto, which parses the text
 * back into the integer, applies the Min/Max limits and sets a global modified flag. Escape
 * restores the text captured in beforeEditing. KeyPressedNumb counts accepted keys since the last
 * apply, so that snapshot is taken only on the first key of an edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class NumericTextBox : TextBox, INotifyPropertyChanged
    {
        public struct IntDec
        {
            public string neg;
            public string pi;
            public string pd;
        }

        public delegate void TestoApplicatoEventHandler();

        public event PropertyChangedEventHandler PropertyChanged;
        public event TestoApplicatoEventHandler TestoApplicato;
        // il Binding di Mono ascolta l'evento <proprietà>Changed del controllo, non PropertyChanged
        public event EventHandler NumericValueChanged;

        /// <summary>
        /// Read once when the class loads, so the separator and sign fields follow the culture
        /// current at that moment, not later changes.
        /// </summary>
        private static NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;

        /// <summary>
        /// Text restored by Escape or by a rejected value; it is captured on focus entry and on the
        /// first edit key.
        /// </summary>
        private string beforeEditing;
        private bool limitControl;
        private bool trunkInToLimit;
        private string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
        private string negativeSign = numberFormatInfo.NegativeSign;
        private bool allowSpace = false;
        /// <summary>
        /// Zero means the next accepted key starts a new edit, which triggers a fresh beforeEditing
        /// snapshot.
        /// </summary>
        private int KeyPressedNumb = 0;
        private string testo = "";
        private int valInt = 0;
        private int _min = 0;
        private int _max = 0;
        private uint _comma = 0;
        private int _numericValue = 0;

        public NumericTextBox()
        {
            // With Comma and NumericValue both 0, "0" is already the text ApplicaValore would
            // render.
            this.Text = "0";
        }

        protected virtual void OnTestoApplicato()
        {
            if (TestoApplicato != null)
            {
                TestoApplicato();
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            beforeEditing = this.Text;
        }

        /// <summary>
        /// Delete produces no KeyPress event, so it is counted here by calling OnKeyPress with
        /// null, after taking the snapshot if no edit is in progress.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete)
            {
                if (KeyPressedNumb == 0)
                {
                    testo = this.Text;
                    beforeEditing = testo;
                }
                OnKeyPress(null);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Null comes only from OnKeyDown and just counts the Delete key.
            if (e == null)
            {
                KeyPressedNumb++;
                return;
            }

            base.OnKeyPress(e);
            string keyInput = e.KeyChar.ToString();
            testo = this.Text;
            if (KeyPressedNumb == 0)
            {
                beforeEditing = testo;
            }
            int selectionStart = this.SelectionStart;
            string selectedText = this.SelectedText;

            if (char.IsDigit(e.KeyChar))
            {
                KeyPressedNumb++;
            }
            else if (keyInput.Equals(decimalSeparator))
            {
                // With && binding tighter than ||, the separator is refused when Comma is 0, or
                // when the text already has one and is not wholly selected, since typing over a
                // full selection replaces it.
                if (testo.Contains(decimalSeparator) && selectedText != testo || _comma == 0)
                {
                    e.Handled = true;
                }
                else
                {
                    KeyPressedNumb++;
                    // A separator at the start is suppressed and "0" plus the separator is sent
                    // instead, and after a leading minus "-0" plus the separator; the sent keys
                    // pass through this handler again as ordinary keystrokes.
                    if (selectionStart == 0)
                    {
                        e.Handled = true;
                        SendKeys.SendWait("0" + decimalSeparator);
                    }
                    else if (selectionStart == 1 && testo[0] == '-')
                    {
                        e.Handled = true;
                        SendKeys.SendWait("-0" + decimalSeparator);
                    }
                }
            }
            else if (keyInput.Equals(negativeSign))
            {
                // The sign is accepted only at position 0 and only when the text has no sign yet
                // or is wholly selected.
                if (selectionStart != 0 || selectionStart == 0 && testo.Contains(negativeSign) && selectedText != testo)
                {
                    e.Handled = true;
                }
                else
                {
                    KeyPressedNumb++;
                }
            }
            else if (e.KeyChar == '\b')
            {
                KeyPressedNumb++;
            }
            else if (allowSpace && e.KeyChar == ' ')
            {
                // space is accepted as typed
            }
            else if (e.KeyChar == '\r')
            {
                // Enter goes through OnValidated so it applies the text with limits exactly like
                // leaving the field.
                KeyPressedNumb = 0;
                OnValidated(e);
            }
            else if (e.KeyChar == (char)27)
            {
                KeyPressedNumb = 0;
                EscFromEditing();
            }
            else
            {
                // Every other character, letters included, is swallowed.
                e.Handled = true;
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            KeyPressedNumb = 0;
            // Validated input is checked against limits and may set a modified flag.
            ApplicaTesto(true);
        }

        public bool LimitControl
        {
            get { return limitControl; }
            set { limitControl = value; }
        }

        /// <summary>
        /// Under limit control, an out-of-range value is cut to the nearest limit instead of
        /// being rejected.
        /// </summary>
        public bool TrunkInToLimit
        {
            get { return trunkInToLimit; }
            set { trunkInToLimit = value; }
        }

        public int Min
        {
            get
            {
                return _min;
            }
            set
            {
                // A Min above the current Max is ignored silently; both start at 0, so setting Min
                // = 10 before Max is ignored, and Max must be raised first.
                if (!(value > _max))
                {
                    _min = value;
                }
                ControllaLimiti();
            }
        }

        public int Max
        {
            get
            {
                return _max;
            }
            set
            {
                if (!(value < _min))
                {
                    _max = value;
                }
                ControllaLimiti();
            }
        }

        /// <summary>
        /// Only colours the text red when out of range and writes a description to Tag; the value
        /// itself is not changed.
        /// </summary>
        public void ControllaLimiti()
        {
            if (LimitControl)
            {
                this.Tag = this.Name + " Min,Max = [" + Min + "|" + Max + "] - Comma = " + Comma;
                if (_numericValue < _min || _numericValue > _max)
                {
                    this.ForeColor = Color.Red;
                }
                else
                {
                    this.ForeColor = Color.Black;
                }
            }
            else
            {
                this.Tag = this.Name + " Min,Max = [Not Used] - Comma = " + Comma;
                this.ForeColor = Color.Black;
            }
        }

        public uint Comma
        {
            get
            {
                return _comma;
            }
            set
            {
                // Only the display moves: 1234 shows as "1234" with Comma 0 and as "12.34" after
                // Comma becomes 2.
                if (_comma != value)
                {
                    _comma = value;
                    ApplicaValore();
                }
            }
        }

        public int NumericValue
        {
            get
            {
                return _numericValue;
            }
            // Runs on every assignment, even of the same value, so the text is re-rendered and
            // both change events fire each time.
            set
            {
                _numericValue = value;
                ApplicaValore();
                ControllaLimiti();
                OnPropertyChanged("NumericValue");
            }
        }

        /// <summary>
        /// Cuts or right-pads a decimal string to c digits without rounding: "5" with c 2 gives
        /// "50", "567" gives "56".
        /// </summary>
        public string TroncaAdatta(string s, uint c)
        {
            string result = s;
            if (s.Length > c)
            {
                result = s.Substring(0, (int)c);
            }
            else
            {
                for (int i = 0; i < c - s.Length; i++)
                {
                    result += "0";
                }
            }
            return result;
        }

        /// <summary>
        /// Drops leading zeros but keeps one digit: "007" gives "7", "" or "000" gives "0".
        /// </summary>
        public string Adatta(string s)
        {
            string result = s.TrimStart('0');
            if (result == "")
            {
                result = "0";
            }
            return result;
        }

        protected void EscFromEditing()
        {
            this.Text = beforeEditing;
            KeyPressedNumb = 0;
            // Reparsing without limits keeps NumericValue matched to the restored text.
            ApplicaTesto(false);
        }

        /// <summary>
        /// Trace with Comma 2 and text "-3.5": sign "-", integer "3", decimals "5" padded to "50",
        /// parsed "-350" gives -350; on a parse failure or overflow TryParse leaves 0.
        /// </summary>
        public void ApplicaTesto(bool validato)
        {
            IntDec parts = StringValues;
            int value = 0;
            parts.pd = TroncaAdatta(parts.pd, _comma);
            parts.pi = Adatta(parts.pi);
            int.TryParse(parts.neg + parts.pi + parts.pd, out value);
            if (validato)
            {
                if (LimitControl && TrunkInToLimit)
                {
                    // With Min 0 and Max 1000, an entered 1500 becomes 1000 before the range test
                    // below.
                    value = Math.Max(Min, Math.Min(Max, value));
                }
                if (LimitControl && Min <= value && value <= Max || !LimitControl)
                {
                    _numericValue = 0;
                    // Going through the property re-renders the text in canonical form, so "3.5"
                    // becomes "3.50" before the comparison below.
                    NumericValue = value;
                    if (this.Text != beforeEditing)
                    {
                        // A flag is set only when the rendered text differs from the snapshot,
                        // chosen by these VarGlo.vp values; other values set nothing.
                        switch (VarGlo.vp.UserControlOnVideo)
                        {
                            case 3:
                                VarGlo.DatiLoopModificati = true;
                                break;
                            case 5:
                                VarGlo.DatiCfghModificati = true;
                                break;
                            case 6:
                                if (VarGlo.vp.UserControlMultipleIs == 8)
                                {
                                    VarGlo.DatiTrndModificati = true;
                                }
                                else if (VarGlo.vp.UserControlMultipleIs == 9)
                                {
                                    VarGlo.DatiFTPcModificati = true;
                                }
                                else
                                {
                                    VarGlo.DatiSetpModificati = true;
                                }
                                break;
                            case 7:
                                VarGlo.DatiEnrgModificati = true;
                                break;
                            case 8:
                                VarGlo.DatiClokModificati = true;
                                break;
                        }
                    }
                }
                else
                {
                    // Out of range without truncation: the previous text comes back.
                    EscFromEditing();
                }
            }
            else
            {
                // The Escape path takes the value as is, with no limit check and no modified flag.
                _numericValue = 0;
                NumericValue = value;
            }
            // A rejected value raises this event twice, once inside the nested EscFromEditing call
            // and once here.
            OnTestoApplicato();
            KeyPressedNumb = 0;
        }

        public void ApplicaValore()
        {
            string sign = "";
            string digits = NumericValue.ToString();
            string integerPart;
            string decimalPart;
            int length;
            if (digits.StartsWith("-"))
            {
                sign = "-";
                digits = digits.Substring(1, digits.Length - 1);
            }
            length = digits.Length;
            if (!(length > Comma))
            {
                // Pads so at least one integer digit remains: -5 with Comma 2 gives "005", so the
                // text is "-0.05"; 12 gives "012", so "0.12".
                for (int i = 0; i < Comma - length + 1; i++)
                {
                    digits = "0" + digits;
                }
            }
            integerPart = digits.Substring(0, digits.Length - (int)Comma);
            decimalPart = digits.Substring(digits.Length - (int)Comma);
            if (Comma == 0)
            {
                this.Text = sign + integerPart;
            }
            else
            {
                this.Text = sign + integerPart + decimalSeparator + decimalPart;
            }
        }

        public string ParteIntera(int pos, string txt)
        {
            if (pos > -1)
            {
                txt = txt.Substring(0, pos);
            }
            return txt;
        }

        /// <summary>
        /// No separator gives "", a trailing separator gives "0", so "12." yields decimals "0" that
        /// TroncaAdatta later widens to Comma digits.
        /// </summary>
        public string ParteDecimale(int pos, string txt)
        {
            int length = txt.Length;
            if (pos < 0)
            {
                txt = "";
            }
            else if (pos == length - 1)
            {
                txt = "0";
            }
            else
            {
                txt = txt.Substring(pos + 1);
            }
            return txt;
        }

        public IntDec StringValues
        {
            get
            {
                // Also overwrites the shared testo field with the unsigned text.
                IntDec parts;
                parts.neg = "";
                testo = this.Text;
                if (testo.StartsWith("-"))
                {
                    testo = testo.Substring(1, testo.Length - 1);
                    parts.neg = "-";
                }
                int pos = testo.IndexOf(decimalSeparator);
                parts.pi = ParteIntera(pos, testo);
                parts.pd = ParteDecimale(pos, testo);
                return parts;
            }
        }

        public int IntValue
        {
            get
            {
                // Unlike ApplicaTesto, the decimals are not padded to Comma and the sign stays in
                // the integer part: "1.5" gives 15 and "-1.5" gives -15.
                testo = this.Text;
                int pos = testo.IndexOf(decimalSeparator);
                testo = ParteIntera(pos, testo) + ParteDecimale(pos, testo);
                int.TryParse(testo, out valInt);
                return valInt;
            }
        }

        public bool AllowSpace
        {
            get
            {
                return allowSpace;
            }
            set
            {
                allowSpace = value;
            }
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
            // Bindings that listen for NumericValueChanged fire only for this property name.
            if (name == "NumericValue" && NumericValueChanged != null)
                NumericValueChanged(this, EventArgs.Empty);
        }
    }
}
