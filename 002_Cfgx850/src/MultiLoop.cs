/*
 * Holds a list of Loop objects and exposes two adjacent loops, chosen by the 1-based Index1 and
 * Index2, as boolean properties for data binding. The State properties read and write integer
 * flags on those two loops, reading any positive value as true and storing 1 or 0. Each State
 * setter and each change of index raises PropertyChanged so that bound views read the values
 * again. Index1 and Index2 stay one apart, so setting either one moves both. Loop0 through Loop15
 * give direct access by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class MultiLoop : INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor fills this list, and the State and LoopN properties index into it
        /// directly, so the list must be long enough for the positions they use.
        /// </summary>
        private List<Loop> _loop = new List<Loop>();
        private int NumeroPidInEsame = 1;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Both indices are 1-based, so index n addresses _loop[n - 1]. They start on the first two
        /// loops.
        /// </summary>
        private int _index1 = 1;
        private int _index2 = 2;

   

        /// <summary>
        /// Each Loop gets its zero-based position, so dim 16 gives loops 0 to 15. With dim 0 the
        /// list is empty and no State property has a loop to read.
        /// </summary>
        public MultiLoop(int dim)
        {
            for (int i = 0; i < dim ; i++) {
                Loop l = new Loop(i);
                _loop.Add(l);
            }
            


        }



        #region properties
        public Boolean StateCascade
        {
            get
            {
                return boolValue(_loop[Index1-1].I196_THERMO_HT_CASCADE_MODE);
            }
            set
            {
                _loop[Index1-1].I196_THERMO_HT_CASCADE_MODE = intValue(value);
                // Index1 without the minus one is the second loop of the pair, so the flag goes to
                // both loops. With Index1 = 3 this writes _loop[2] and _loop[3].
                _loop[Index1 ].I196_THERMO_HT_CASCADE_MODE = intValue(value);

                OnPropertyChanged("StateCascade");
            }

        }

        public Boolean StateRatio1
        {
            get
            {
                return boolValue(_loop[Index1-1].I198_THERMO_HT_RATIO_MODE);
            }
            set
            {
                _loop[Index1-1].I198_THERMO_HT_RATIO_MODE = intValue(value);

                OnPropertyChanged("StateRatio1");
            }

        }

        public Boolean StateRatio2
        {
            get
            {
                return boolValue(_loop[Index2 - 1].I198_THERMO_HT_RATIO_MODE);
            }
            set
            {
                _loop[Index2 - 1].I198_THERMO_HT_RATIO_MODE = intValue(value);

                OnPropertyChanged("StateRatio2");
            }

        }


        public Boolean StateValve1
        {
            get
            {
                return boolValue(_loop[Index1-1].I186_PID_OUT_MODE_VALVE);
            }
            set
            {
                _loop[Index1-1].I186_PID_OUT_MODE_VALVE=intValue(value);

                OnPropertyChanged("StateValve1");
            }

        }
        public Boolean StateValve2
        {
            get
            {
                return boolValue(_loop[Index2 - 1].I186_PID_OUT_MODE_VALVE);

            }
            set
            {
                _loop[Index2-1].I186_PID_OUT_MODE_VALVE = intValue(value);

                OnPropertyChanged("StateValve2");
            }

        }


        public int Index1
        {
            get { return _index1; }
            // Index2 and all the State properties now refer to other loops, so they are raised
            // too.
            set
            {
                _index1 = value;
                // Keeps the pair adjacent. Setting 3 gives Index2 = 4, so StateRatio1 reads
                // _loop[2] and StateRatio2 reads _loop[3]. Index1 must stay below the loop count
                // so that Index2 still addresses a loop.
                _index2 = _index1 + 1;
                OnPropertyChanged("Index1");
                OnPropertyChanged("Index2");
                OnPropertyChanged("StateCascade");
                OnPropertyChanged("StateRatio1");
                OnPropertyChanged("StateRatio2");
                OnPropertyChanged("StateValve1");
                OnPropertyChanged("StateValve2");
            }
        }

        public int Index2
        {
            get { return _index2; }
            set
            {
                _index2 = value;
                // Works like the Index1 setter in reverse. Index2 = 4 gives Index1 = 3, and Index2
                // must be at least 2 so that Index1 - 1 is a valid position.
                _index1 = _index2 - 1;
                OnPropertyChanged("Index2");
                OnPropertyChanged("Index1");
                OnPropertyChanged("StateCascade");
                OnPropertyChanged("StateRatio1");
                OnPropertyChanged("StateRatio2");
                OnPropertyChanged("StateValve1");
                OnPropertyChanged("StateValve2");
            }
        }

        /// <summary>
        /// Returns the live list, so changes made through it show in the State and LoopN
        /// properties. Assigning a new list raises no PropertyChanged.
        /// </summary>
        public List<Loop> loop { get { return _loop; } set { _loop = value; } }

        /// <summary>
        /// A pair of overloads reads and writes the field instead of a property, so changing it
        /// raises no notification.
        /// </summary>
        public int numeroPidInEsame() { return NumeroPidInEsame; }
        public void numeroPidInEsame(int value) { NumeroPidInEsame = value; }



        #endregion





        private int _i178_PB_GR_PERC;

        /// <summary>
        /// Any positive value counts as true; zero and negative values read as false.
        /// </summary>
        private bool boolValue(int i)
        {
            return (i > 0 ? true : false);

        }

        /// <summary>
        /// Gives only 1 or 0, so a flag read as 5 is written back as 1.
        /// </summary>
        private int intValue(bool b)
        {
            return (b ? 1 : 0);
        }

        protected void OnPropertyChanged(string name)
        {
            // The local copy means that a handler removed between the null check and the call
            // cannot cause a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }




        public int I178_PB_GR_PERC
        {
            get { return _i178_PB_GR_PERC; }
            set { _i178_PB_GR_PERC = value; }
        }


        /// <summary>
        /// Fixed-position accessors. Loop15 needs at least 16 loops, and replacing an entry raises
        /// no PropertyChanged.
        /// </summary>
        public Loop Loop0
        {
            get { return _loop[0]; }
            set { _loop[0] = value; }
        }

        public Loop Loop1
        {
            get { return _loop[1]; }
            set { _loop[1] = value; }
        }

        public Loop Loop2
        {
            get { return _loop[2]; }
            set { _loop[2] = value; }
        }
        public Loop Loop3
        {
            get { return _loop[3]; }
            set { _loop[3] = value; }
        }

        public Loop Loop4
        {
            get { return _loop[4]; }
            set { _loop[4] = value; }
        }

        public Loop Loop5
        {
            get { return _loop[5]; }
            set { _loop[5] = value; }
        }
        public Loop Loop6
        {
            get { return _loop[6]; }
            set { _loop[6] = value; }
        }

        public Loop Loop7
        {
            get { return _loop[7]; }
            set { _loop[7] = value; }
        }

        public Loop Loop8
        {
            get { return _loop[8]; }
            set { _loop[8] = value; }
        }
        public Loop Loop9
        {
            get { return _loop[9]; }
            set { _loop[9] = value; }
        }

        public Loop Loop10
        {
            get { return _loop[10]; }
            set { _loop[10] = value; }
        }

        public Loop Loop11
        {
            get { return _loop[11]; }
            set { _loop[11] = value; }
        }
        public Loop Loop12
        {
            get { return _loop[12]; }
            set { _loop[12] = value; }
        }

        public Loop Loop13
        {
            get { return _loop[13]; }
            set { _loop[13] = value; }
        }

        public Loop Loop14
        {
            get { return _loop[14]; }
            set { _loop[14] = value; }
        }
        public Loop Loop15
        {
            get { return _loop[15]; }
            set { _loop[15] = value; }
        }


        public void paste(Loop l)
        {

        }






    }
}
