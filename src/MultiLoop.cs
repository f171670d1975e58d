/*
 * Holds a list of Loop objects and a parallel list of AlarmPrcs objects, created together by
 * index, and exposes them to data binding. Index1 and Index2 are one-based and kept one apart, so
 * together they select a pair of adjacent loops. The State properties read and write integer flags
 * on that pair and convert them between int and bool. Changing either index moves the pair and
 * raises change notifications for both indexes and every State property, so bound views read them
 * again. Fixed LoopN and AlarmPrcsN properties give direct access by position to the first sixteen
 * entries of each list.
 */
using System.Collections.Generic;

using System.ComponentModel;

namespace Cfg_x850
{
    public class MultiLoop : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised through OnPropertyChanged with the property name; it stays null until a listener
        /// subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        // lista che contiene un elenco di oggetti di tipo Loop
        private List<Loop> _loop = new List<Loop>();
        /// <summary>
        /// Replacing the list through this setter raises no notification. All the index-based
        /// properties below then read from the new list, so it must have as many entries as they
        /// index.
        /// </summary>
        public List<Loop> loop
        {
            get { return _loop; }
            set { _loop = value; }
        }

        // lista che contiene un elenco di oggetti di tipo AlarmPrcs
        private List<AlarmPrcs> _alrmPrcs = new List<AlarmPrcs>();
        public List<AlarmPrcs> alrmPrcs
        {
            get { return _alrmPrcs; }
            set { _alrmPrcs = value; }
        }

        // numero di pid inseriti nello schema di hold espansi e quindi di fatto nel programma di esame
        private int NumeroPidInEsame = 1;
        /// <summary>
        /// The getter and setter are two overloads of one method name rather than a property, so
        /// data binding cannot see this value and no change notification is raised.
        /// </summary>
        public int numeroPidInEsame()
        {
            // Return the value of the private field
            return NumeroPidInEsame;
        }

        public void numeroPidInEsame(int value)
        {
            // Set the value of the private field
            NumeroPidInEsame = value;
        }

        /// <summary>
        /// One-based indexes of the selected loop pair. The Index setters keep _index2 equal to
        /// _index1 + 1, starting at loops 1 and 2, which are list positions 0 and 1.
        /// </summary>
        private int _index1 = 1;
        private int _index2 = 2;

        private int _i178_PB_GR_PERC;

        /// <summary>
        /// Builds dim loops and dim alarm sequences, each constructed with its zero-based position,
        /// so list position and constructor argument match. With dim of 0 both lists stay empty,
        /// and every indexed property below then throws.
        /// </summary>
        public MultiLoop(int dim)
        {
            // dim è la dimensione dell'array
            // vengono creati i loop e le rispettive seq. allarme
            for (int i = 0; i < dim; i++)
            {
                Loop _loop_temp = new Loop(i);
                AlarmPrcs _alrmPrcs_temp = new AlarmPrcs(i);
                _loop.Add(_loop_temp);
                _alrmPrcs.Add(_alrmPrcs_temp);
            }
        }

        public bool StateCascade
        {
            // Reads the first loop of the pair only; the value on the second loop is not
            // consulted.
            get { return boolValue(_loop[Index1 - 1].I196_THERMO_HT_CASCADE_MODE); }
            set
            {
                // Writes to both loops of the pair, because _loop[Index1] is the same element as
                // _loop[Index2 - 1] while the indexes stay one apart. Example: Index1 = 3 sets
                // list positions 2 and 3. Index1 must be at most Count - 1, or the second write
                // throws after the first has already been made.
                _loop[Index1 - 1].I196_THERMO_HT_CASCADE_MODE = intValue(value);
                _loop[Index1].I196_THERMO_HT_CASCADE_MODE = intValue(value);
                OnPropertyChanged("StateCascade");
            }
        }

        public bool StateRatio1
        {
            // Unlike cascade, the ratio and valve flags are kept separately for each loop of the
            // pair.
            get { return boolValue(_loop[Index1 - 1].I198_THERMO_HT_RATIO_MODE); }
            set
            {
                _loop[Index1 - 1].I198_THERMO_HT_RATIO_MODE = intValue(value);
                OnPropertyChanged("StateRatio1");
            }
        }

        public bool StateRatio2
        {
            get { return boolValue(_loop[Index2 - 1].I198_THERMO_HT_RATIO_MODE); }
            set
            {
                _loop[Index2 - 1].I198_THERMO_HT_RATIO_MODE = intValue(value);
                OnPropertyChanged("StateRatio2");
            }
        }

        public bool StateValve1
        {
            get { return boolValue(_loop[Index1 - 1].I186_PID_OUT_MODE_VALVE); }
            set
            {
                _loop[Index1 - 1].I186_PID_OUT_MODE_VALVE = intValue(value);
                OnPropertyChanged("StateValve1");
            }
        }

        public bool StateValve2
        {
            get { return boolValue(_loop[Index2 - 1].I186_PID_OUT_MODE_VALVE); }
            set
            {
                _loop[Index2 - 1].I186_PID_OUT_MODE_VALVE = intValue(value);
                OnPropertyChanged("StateValve2");
            }
        }

        /// <summary>
        /// Setting either index derives the other, so the two stay adjacent. No range check is
        /// made: an out-of-range value is accepted here and only throws when a State property is
        /// next read or written, which a bound view may do right after these notifications.
        /// </summary>
        public int Index1
        {
            get { return _index1; }
            set
            {
                _index1 = value;
                _index2 = _index1 + 1;
                // Index2 and all the State properties now refer to other loops, so they are
                // raised too and bindings on those refresh.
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
                // Example: Index2 = 5 gives Index1 = 4, so the pair is list positions 3 and 4.
                // Index2 must be at least 2 for the Index1-based properties to reach a valid
                // position.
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
        /// Plain storage with no change notification and no link to the loops.
        /// </summary>
        public int I178_PB_GR_PERC
        {
            get { return _i178_PB_GR_PERC; }
            set { _i178_PB_GR_PERC = value; }
        }

        // interfacce per accesso sequenziale ai loop
        public Loop Loop0
        {
            // These accessors assume at least sixteen entries. With a smaller dim, the
            // out-of-range ones throw ArgumentOutOfRangeException when accessed. Their setters
            // replace the list element itself without raising PropertyChanged.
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



        // interfacce per accesso sequenziale alle seq. di allarme
        public AlarmPrcs AlarmPrcs0
        {
            // Same sixteen-entry assumption as the LoopN accessors. AlarmPrcsN pairs with LoopN
            // because the constructor fills both lists together.
            get { return _alrmPrcs[0]; }
            set { _alrmPrcs[0] = value; }
        }
        public AlarmPrcs AlarmPrcs1
        {
            get { return _alrmPrcs[1]; }
            set { _alrmPrcs[1] = value; }
        }
        public AlarmPrcs AlarmPrcs2
        {
            get { return _alrmPrcs[2]; }
            set { _alrmPrcs[2] = value; }
        }
        public AlarmPrcs AlarmPrcs3
        {
            get { return _alrmPrcs[3]; }
            set { _alrmPrcs[3] = value; }
        }
        public AlarmPrcs AlarmPrcs4
        {
            get { return _alrmPrcs[4]; }
            set { _alrmPrcs[4] = value; }
        }
        public AlarmPrcs AlarmPrcs5
        {
            get { return _alrmPrcs[5]; }
            set { _alrmPrcs[5] = value; }
        }
        public AlarmPrcs AlarmPrcs6
        {
            get { return _alrmPrcs[6]; }
            set { _alrmPrcs[6] = value; }
        }
        public AlarmPrcs AlarmPrcs7
        {
            get { return _alrmPrcs[7]; }
            set { _alrmPrcs[7] = value; }
        }
        public AlarmPrcs AlarmPrcs8
        {
            get { return _alrmPrcs[8]; }
            set { _alrmPrcs[8] = value; }
        }
        public AlarmPrcs AlarmPrcs9
        {
            get { return _alrmPrcs[9]; }
            set { _alrmPrcs[9] = value; }
        }
        public AlarmPrcs AlarmPrcs10
        {
            get { return _alrmPrcs[10]; }
            set { _alrmPrcs[10] = value; }
        }
        public AlarmPrcs AlarmPrcs11
        {
            get { return _alrmPrcs[11]; }
            set { _alrmPrcs[11] = value; }
        }
        public AlarmPrcs AlarmPrcs12
        {
            get { return _alrmPrcs[12]; }
            set { _alrmPrcs[12] = value; }
        }
        public AlarmPrcs AlarmPrcs13
        {
            get { return _alrmPrcs[13]; }
            set { _alrmPrcs[13] = value; }
        }
        public AlarmPrcs AlarmPrcs14
        {
            get { return _alrmPrcs[14]; }
            set { _alrmPrcs[14] = value; }
        }
        public AlarmPrcs AlarmPrcs15
        {
            get { return _alrmPrcs[15]; }
            set { _alrmPrcs[15] = value; }
        }

        /// <summary>
        /// Any positive value counts as true, so 0 and negative values read as false. intValue
        /// writes back only 1 or 0, so a stored 2 becomes 1 after a round trip through a State
        /// setter.
        /// </summary>
        private bool boolValue(int i)
        {
            return (i > 0);
        }

        private int intValue(bool b)
        {
            return (b) ? 1 : 0;
        }

        protected void OnPropertyChanged(string name)
        {
            // The delegate is copied to a local first, so a listener that unsubscribes between the
            // null check and the call cannot cause a call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public void paste(Loop l)
        {

        }
    }
}
