/*
 * Stores the alarm settings of one process as fifteen four-slot arrays, one slot per alarm. Each
 * setting is exposed in two ways: an array property that returns or replaces the whole array, and
 * four indexed properties that read or write one slot of whichever array is current. Because both
 * views read the same field, a write through one view shows up in the other. The OffsetLimited_n
 * flags are computed on each read from the SIM and REL slots. paste overwrites this instance's
 * slots from another instance. The constructor's argument fixes ID and ID1.
 */
using System.ComponentModel;

namespace Cfg_x850 {
    /// <summary>
    /// Holds the alarm settings of one process; each array has four slots, one per alarm, and every
    /// _0.._3 property reads or writes the matching slot directly.
    /// </summary>
    public class AlarmPrcs : INotifyPropertyChanged
    {
        /// <summary>
        /// Zero-based identifier as passed to the constructor; ID1 is always this plus one.
        /// </summary>
        public int _id;
        /// <summary>
        /// Set only by the constructor in this class, to the argument plus one. As a public field,
        /// though, outside code can assign it or _id on its own.
        /// </summary>
        public int _id1;

        
        /// <summary>
        /// Declared for binding, but none of the setters in this class raise it, so bound controls
        /// are not refreshed when a value changes here.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;



        /// <summary>
        /// Slot n belongs to alarm n and is reached through I175_ABIL_ALARM_PID_n or the array
        /// property. All arrays here start at length four, filled with zeros.
        /// </summary>
        private int[] _i175_ABIL_ALARM_PID = new int[4];
        /// <summary>
        /// Reference value per alarm. It is stored without its companion from _i179_ALARM_REF_Comma
        /// and unit from _i179_ALARM_REF_UM, and nothing in this class combines the three.
        /// </summary>
        private int[] _i179_ALARM_REF = new int[4];
        /// <summary>
        /// Per-alarm companion to the reference value, kept in a separate array with the same
        /// four-slot layout.
        /// </summary>
        private int[] _i179_ALARM_REF_Comma = new int[4]; 
        /// <summary>
        /// Unit text per alarm; slots start as null until assigned, so readers must allow for null.
        /// </summary>
        private string[] _i179_ALARM_REF_UM = new string[4];  
        /// <summary>
        /// Like the other int arrays, the slots hold plain integers. No setter checks the range, so
        /// any int is accepted.
        /// </summary>
        private int[] _i179_ALARM_SOG = new int[4];
        private int[] _i179_ALARM_INV = new int[4];
        /// <summary>
        /// Read together with _i179_ALARM_SIM by the OffsetLimited_n getters. A slot takes part in
        /// that test only when it holds exactly 1.
        /// </summary>
        private int[] _i179_ALARM_REL = new int[4];
        /// <summary>
        /// The other half of the OffsetLimited_n test. Changing a slot here changes that flag on
        /// its next read.
        /// </summary>
        private int[] _i179_ALARM_SIM = new int[4];
        private int[] _i179_ALARM_DIS = new int[4];
        /// <summary>
        /// Delay, minutes part; the delay is split into this and the seconds array below.
        /// </summary>
        private int[] _i179_ALARM_RIT_m = new int[4];  //menit
        /// <summary>
        /// Seconds part of the delay. Nothing in this class joins it with the minutes slot or
        /// carries over at 60, so 90 is stored as 90.
        /// </summary>
        private int[] _i179_ALARM_RIT_s = new int[4];  // detik
        /// <summary>
        /// Copied by paste along with the settings above it.
        /// </summary>
        private int[] _i179_ALARM_IST = new int[4];
        /// <summary>
        /// paste leaves this array untouched, so after a paste it still holds this instance's own
        /// values.
        /// </summary>
        private int[] _i179_ALARM_ALM = new int[4];
        /// <summary>
        /// Like _i179_ALARM_ALM, this array is skipped by paste.
        /// </summary>
        private int[] _i179_ALARM_OUT = new int[4];
        /// <summary>
        /// Copied by paste, unlike the two arrays just above it.
        /// </summary>
        private int[] _i179_ALARM_REL_REF = new int[4];


        /// <summary>
        /// i becomes ID and i+1 becomes ID1, e.g. 0 gives ID 0 and ID1 1.
        /// </summary>
        public AlarmPrcs(int i)
        {
            // Stored as given, with no range check. A negative argument is accepted.
            _id = i;
            // Plain int addition, which in the default unchecked context wraps. An argument of
            // int.MaxValue gives int.MinValue.
            _id1 = i+1;
        }
        
        /// <summary>
        /// Read-only view of _id. The same value can still be changed through the public field.
        /// </summary>
        public int ID
        {
            get { return _id; }
        }
        
        /// <summary>
        /// Read-only view of _id1, exposed for binding next to ID.
        /// </summary>
        public int ID1
        {
            get { return _id1; }
        }
        
        /// <summary>
        /// The array setters replace the whole array; a replacement shorter than four makes the
        /// indexed _n properties throw IndexOutOfRangeException.
        /// </summary>
        public int[] I175_ABIL_ALARM_PID
        {
            // Returns the live array, not a copy. A caller that writes result[2] changes the same
            // value that I175_ABIL_ALARM_PID_2 returns.
            get { return _i175_ABIL_ALARM_PID; }
            // Assigning null makes every _n property of this setting throw NullReferenceException,
            // and so does paste on either side.
            set { _i175_ABIL_ALARM_PID = value; }
        }
        /// <summary>
        /// Indexes the current array on each access. After the array setter runs, this reads the
        /// new array.
        /// </summary>
        public int I175_ABIL_ALARM_PID_0
        {
            get { return _i175_ABIL_ALARM_PID[0]; }
            set { _i175_ABIL_ALARM_PID[0] = value; }
        }
        public int I175_ABIL_ALARM_PID_1
        {
            get { return _i175_ABIL_ALARM_PID[1]; }
            set { _i175_ABIL_ALARM_PID[1] = value; }
        }
        public int I175_ABIL_ALARM_PID_2
        {
            get { return _i175_ABIL_ALARM_PID[2]; }
            set { _i175_ABIL_ALARM_PID[2] = value; }
        }
        public int I175_ABIL_ALARM_PID_3
        {
            get { return _i175_ABIL_ALARM_PID[3]; }
            set { _i175_ABIL_ALARM_PID[3] = value; }
        }


        /// <summary>
        /// Same shape as I175_ABIL_ALARM_PID: the getter hands out the live array and the setter
        /// swaps it in whole.
        /// </summary>
        public int[] I179_ALARM_REF
        {
            get { return _i179_ALARM_REF;}
            set { _i179_ALARM_REF = value; } 
        }
        /// <summary>
        /// Reads slot 0 of whichever array _i179_ALARM_REF currently refers to.
        /// </summary>
        public int I179_ALARM_REF_0
        {
            get { return _i179_ALARM_REF[0];}
            set { _i179_ALARM_REF[0] = value; }
        }
        public int I179_ALARM_REF_1
        {
            get { return _i179_ALARM_REF[1];}
            set { _i179_ALARM_REF[1] = value; }
        }
        public int I179_ALARM_REF_2
        {
            get { return _i179_ALARM_REF[2];}
            set { _i179_ALARM_REF[2] = value; }
        }
        public int I179_ALARM_REF_3
        {
            get { return _i179_ALARM_REF[3];}
            set { _i179_ALARM_REF[3] = value; }
        }


        /// <summary>
        /// Replacing this array does not touch _i179_ALARM_REF, so the two can be given arrays of
        /// different lengths.
        /// </summary>
        public int[] I179_ALARM_REF_Comma
        {
            get { return _i179_ALARM_REF_Comma;}
            set { _i179_ALARM_REF_Comma = value; } 
        }
        public int I179_ALARM_REF_Comma_0
        {
            get { return _i179_ALARM_REF_Comma[0];}
            set { _i179_ALARM_REF_Comma[0] = value; }
        }
        public int I179_ALARM_REF_Comma_1
        {
            get { return _i179_ALARM_REF_Comma[1];}
            set { _i179_ALARM_REF_Comma[1] = value; }
        }
        public int I179_ALARM_REF_Comma_2
        {
            get { return _i179_ALARM_REF_Comma[2];}
            set { _i179_ALARM_REF_Comma[2] = value; }
        }
        public int I179_ALARM_REF_Comma_3
        {
            get { return _i179_ALARM_REF_Comma[3];}
            set { _i179_ALARM_REF_Comma[3] = value; }
        }




        /// <summary>
        /// The returned array may contain null entries for alarms whose unit was never set. Callers
        /// that format or compare the text must handle that.
        /// </summary>
        public string[] I179_ALARM_REF_UM
        {
            get { return _i179_ALARM_REF_UM;}
            set { _i179_ALARM_REF_UM = value; } 
        }
        /// <summary>
        /// Returns null until a value is stored in slot 0, either here, through the array, or by
        /// paste.
        /// </summary>
        public string I179_ALARM_REF_UM_0
        {
            get { return _i179_ALARM_REF_UM[0];}
            set { _i179_ALARM_REF_UM[0] = value; }
        }
        public string I179_ALARM_REF_UM_1
        {
            get { return _i179_ALARM_REF_UM[1];}
            set { _i179_ALARM_REF_UM[1] = value; }
        }
        public string I179_ALARM_REF_UM_2
        {
            get { return _i179_ALARM_REF_UM[2];}
            set { _i179_ALARM_REF_UM[2] = value; }
        }
        public string I179_ALARM_REF_UM_3
        {
            get { return _i179_ALARM_REF_UM[3];}
            set { _i179_ALARM_REF_UM[3] = value; }
        }

        /// <summary>
        /// Whole-array access. A replacement array is used as is, without copying.
        /// </summary>
        public int[] I179_ALARM_SOG
        {
            get { return _i179_ALARM_SOG;}
            set { _i179_ALARM_SOG = value; } 
        }
        public int I179_ALARM_SOG_0
        {
            get { return _i179_ALARM_SOG[0];}
            set { _i179_ALARM_SOG[0] = value; }
        }
        public int I179_ALARM_SOG_1
        {
            get { return _i179_ALARM_SOG[1];}
            set { _i179_ALARM_SOG[1] = value; }
        }
        public int I179_ALARM_SOG_2
        {
            get { return _i179_ALARM_SOG[2];}
            set { _i179_ALARM_SOG[2] = value; }
        }
        public int I179_ALARM_SOG_3
        {
            get { return _i179_ALARM_SOG[3];}
            set { _i179_ALARM_SOG[3] = value; }
        }

        /// <summary>
        /// Whole-array access with the same live-array behaviour as the others.
        /// </summary>
        public int[] I179_ALARM_INV
        {
            get { return _i179_ALARM_INV;}
            set { _i179_ALARM_INV = value; } 
        }
        public int I179_ALARM_INV_0
        {
            get { return _i179_ALARM_INV[0];}
            set { _i179_ALARM_INV[0] = value; }
        }
        public int I179_ALARM_INV_1
        {
            get { return _i179_ALARM_INV[1];}
            set { _i179_ALARM_INV[1] = value; }
        }
        public int I179_ALARM_INV_2
        {
            get { return _i179_ALARM_INV[2];}
            set { _i179_ALARM_INV[2] = value; }
        }
        public int I179_ALARM_INV_3
        {
            get { return _i179_ALARM_INV[3];}
            set { _i179_ALARM_INV[3] = value; }
        }

        /// <summary>
        /// Swapping in a new array through this setter changes the results of the OffsetLimited_n
        /// getters, because they read _i179_ALARM_REL directly.
        /// </summary>
        public int[] I179_ALARM_REL
        {
            get { return _i179_ALARM_REL;}
            set { _i179_ALARM_REL = value; } 
        }
        public int I179_ALARM_REL_0
        {
            get { return _i179_ALARM_REL[0];}
            set { _i179_ALARM_REL[0] = value; }
        }
        public int I179_ALARM_REL_1
        {
            get { return _i179_ALARM_REL[1];}
            set { _i179_ALARM_REL[1] = value; }
        }
        public int I179_ALARM_REL_2
        {
            get { return _i179_ALARM_REL[2];}
            set { _i179_ALARM_REL[2] = value; }
        }
        public int I179_ALARM_REL_3
        {
            get { return _i179_ALARM_REL[3];}
            set { _i179_ALARM_REL[3] = value; }
        }

        /// <summary>
        /// As with I179_ALARM_REL, a new array here feeds straight into the OffsetLimited_n flags.
        /// </summary>
        public int[] I179_ALARM_SIM
        {
            get { return _i179_ALARM_SIM;}
            set { _i179_ALARM_SIM = value; } 
        }
        public int I179_ALARM_SIM_0
        {
            get { return _i179_ALARM_SIM[0];}
            set { _i179_ALARM_SIM[0] = value; }
        }
        public int I179_ALARM_SIM_1
        {
            get { return _i179_ALARM_SIM[1];}
            set { _i179_ALARM_SIM[1] = value; }
        }
        public int I179_ALARM_SIM_2
        {
            get { return _i179_ALARM_SIM[2];}
            set { _i179_ALARM_SIM[2] = value; }
        }
        public int I179_ALARM_SIM_3
        {
            get { return _i179_ALARM_SIM[3];}
            set { _i179_ALARM_SIM[3] = value; }
        }

        /// <summary>
        /// Whole-array access. paste copies its four slots element by element.
        /// </summary>
        public int[] I179_ALARM_DIS
        {
            get { return _i179_ALARM_DIS;}
            set { _i179_ALARM_DIS = value; } 
        }
        public int I179_ALARM_DIS_0
        {
            get { return _i179_ALARM_DIS[0];}
            set { _i179_ALARM_DIS[0] = value; }
        }
        public int I179_ALARM_DIS_1
        {
            get { return _i179_ALARM_DIS[1];}
            set { _i179_ALARM_DIS[1] = value; }
        }
        public int I179_ALARM_DIS_2
        {
            get { return _i179_ALARM_DIS[2];}
            set { _i179_ALARM_DIS[2] = value; }
        }
        public int I179_ALARM_DIS_3
        {
            get { return _i179_ALARM_DIS[3];}
            set { _i179_ALARM_DIS[3] = value; }
        }

        /// <summary>
        /// Minutes array for the delay. It can be replaced independently of the seconds array
        /// below, so the two are not kept the same length.
        /// </summary>
        public int[] I179_ALARM_RIT_m
        {
            get { return _i179_ALARM_RIT_m;}
            set { _i179_ALARM_RIT_m = value; } 
        }
        /// <summary>
        /// Writes only the minutes slot. The seconds slot for the same alarm keeps its value.
        /// </summary>
        public int I179_ALARM_RIT_m_0
        {
            get { return _i179_ALARM_RIT_m[0];}
            set { _i179_ALARM_RIT_m[0] = value; }
        }
        public int I179_ALARM_RIT_m_1
        {
            get { return _i179_ALARM_RIT_m[1];}
            set { _i179_ALARM_RIT_m[1] = value; }
        }
        public int I179_ALARM_RIT_m_2
        {
            get { return _i179_ALARM_RIT_m[2];}
            set { _i179_ALARM_RIT_m[2] = value; }
        }
        public int I179_ALARM_RIT_m_3
        {
            get { return _i179_ALARM_RIT_m[3];}
            set { _i179_ALARM_RIT_m[3] = value; }
        }


        /// <summary>
        /// Seconds array for the delay. It is paired with I179_ALARM_RIT_m only by slot index.
        /// </summary>
        public int[] I179_ALARM_RIT_s
        {
            get { return _i179_ALARM_RIT_s;}
            set { _i179_ALARM_RIT_s = value; } 
        }
        public int I179_ALARM_RIT_s_0
        {
            get { return _i179_ALARM_RIT_s[0];}
            set { _i179_ALARM_RIT_s[0] = value; }
        }
        public int I179_ALARM_RIT_s_1
        {
            get { return _i179_ALARM_RIT_s[1];}
            set { _i179_ALARM_RIT_s[1] = value; }
        }
        public int I179_ALARM_RIT_s_2
        {
            get { return _i179_ALARM_RIT_s[2];}
            set { _i179_ALARM_RIT_s[2] = value; }
        }
        public int I179_ALARM_RIT_s_3
        {
            get { return _i179_ALARM_RIT_s[3];}
            set { _i179_ALARM_RIT_s[3] = value; }
        }


        /// <summary>
        /// Whole-array access. These values take part in paste.
        /// </summary>
        public int[] I179_ALARM_IST
        {
            get { return _i179_ALARM_IST;}
            set { _i179_ALARM_IST = value; } 
        }
        public int I179_ALARM_IST_0
        {
            get { return _i179_ALARM_IST[0];}
            set { _i179_ALARM_IST[0] = value; }      
        }
        public int I179_ALARM_IST_1
        {
            get { return _i179_ALARM_IST[1];}
            set { _i179_ALARM_IST[1] = value; }      
        }
        public int I179_ALARM_IST_2
        {
            get { return _i179_ALARM_IST[2];}
            set { _i179_ALARM_IST[2] = value; }      
        }
        public int I179_ALARM_IST_3
        {
            get { return _i179_ALARM_IST[3];}
            set { _i179_ALARM_IST[3] = value; }      
        }


        /// <summary>
        /// Whole-array access. This setting keeps its values across paste.
        /// </summary>
        public int[] I179_ALARM_ALM
        {
            get { return _i179_ALARM_ALM; }
            set { _i179_ALARM_ALM = value; } 
        }
	    /// <summary>
	    /// Slot 0 of _i179_ALARM_ALM. Like slots 1 to 3, it is left unchanged when paste runs.
	    /// </summary>
	    public int I179_ALARM_ALM_0
        {
            get { return _i179_ALARM_ALM[0];}
            set { _i179_ALARM_ALM[0] = value; }
        }
        public int I179_ALARM_ALM_1
        {
            get { return _i179_ALARM_ALM[1];}
            set { _i179_ALARM_ALM[1] = value; }
        }
        public int I179_ALARM_ALM_2
        {
            get { return _i179_ALARM_ALM[2];}
            set { _i179_ALARM_ALM[2] = value; }
        }
        public int I179_ALARM_ALM_3
        {
            get { return _i179_ALARM_ALM[3];}
            set { _i179_ALARM_ALM[3] = value; }
        }


        /// <summary>
        /// Whole-array access to a setting that paste does not copy.
        /// </summary>
        public int[] I179_ALARM_OUT
        {
            get { return _i179_ALARM_OUT; }
            set { _i179_ALARM_OUT = value; } 
        }
        public int I179_ALARM_OUT_0
        {
            get { return _i179_ALARM_OUT[0];}
            set { _i179_ALARM_OUT[0] = value; }
        }
        public int I179_ALARM_OUT_1
        {
            get { return _i179_ALARM_OUT[1];}
            set { _i179_ALARM_OUT[1] = value; }
        }
        public int I179_ALARM_OUT_2
        {
            get { return _i179_ALARM_OUT[2];}
            set { _i179_ALARM_OUT[2] = value; }
        }
        public int I179_ALARM_OUT_3
        {
            get { return _i179_ALARM_OUT[3];}
            // Last slot of _i179_ALARM_OUT. Index 3 is the highest valid slot for a four-slot
            // array.
            set { _i179_ALARM_OUT[3]  = value; }
        }

        
        /// <summary>
        /// Whole-array access to the last copied setting.
        /// </summary>
        public int[] I179_ALARM_REL_REF
        {
            get { return _i179_ALARM_REL_REF; }
            set { _i179_ALARM_REL_REF = value; } 
        }
        /// <summary>
        /// Slot 0 of _i179_ALARM_REL_REF. paste overwrites it from the source instance.
        /// </summary>
        public int I179_ALARM_REL_REF_0
        {
            get { return _i179_ALARM_REL_REF[0];}
            set { _i179_ALARM_REL_REF[0] = value; }
        }
        public int I179_ALARM_REL_REF_1
        {
            get { return _i179_ALARM_REL_REF[1];}
            set { _i179_ALARM_REL_REF[1] = value; }
        }
        public int I179_ALARM_REL_REF_2
        {
            get { return _i179_ALARM_REL_REF[2];}
            set { _i179_ALARM_REL_REF[2] = value; }
        }
        public int I179_ALARM_REL_REF_3
        {
            get { return _i179_ALARM_REL_REF[3];}
            set { _i179_ALARM_REL_REF[3] = value; }
        }

      



        /// <summary>
        /// True only when both the SIM and REL slots of alarm 0 hold exactly 1; any other value,
        /// such as 2, gives false.
        /// </summary>
        public bool OffsetLimited_0
        {
            get
            {
                // For example, SIM[0]=1 and REL[0]=1 give true, while SIM[0]=1 and REL[0]=0 give
                // false. The result is recomputed on every read, so it always matches the current
                // slots.
                if (_i179_ALARM_SIM[0] == 1 && _i179_ALARM_REL[0] == 1)
                    return true;
                else return false;
            }
            // Assignments are ignored; the value is derived from the SIM and REL slots.
            set { }
        }
        /// <summary>
        /// Same test on slot 1. With SIM[1]=0 and REL[1]=1, the result is false.
        /// </summary>
        public bool OffsetLimited_1
        {
            get
            {
                if (_i179_ALARM_SIM[1] == 1 && _i179_ALARM_REL[1] == 1)
                    return true;
                else return false;
            }
            // Empty, like the other three OffsetLimited setters. A two-way binding can assign here
            // without error, but the flag does not change.
            set { }
        }
        /// <summary>
        /// Same test on slot 2. Only the pair 1 and 1 gives true.
        /// </summary>
        public bool OffsetLimited_2
        {
            get
            {
                if (_i179_ALARM_SIM[2] == 1 && _i179_ALARM_REL[2] == 1)
                    return true;
                else return false;
            }
            // Discards the assigned value. Change the SIM or REL slot to alter the result.
            set { }
        }
        /// <summary>
        /// Same test on slot 3, the last slot.
        /// </summary>
        public bool OffsetLimited_3
        {
            get
            {
                if (_i179_ALARM_SIM[3] == 1 && _i179_ALARM_REL[3] == 1)
                    return true;
                else return false;
            }
            set { }
        }



        /// <summary>
        /// Copies slot values one by one into this instance's arrays, so the two objects keep
        /// separate arrays afterwards.
        /// </summary>
        public void paste(AlarmPrcs aprcs)
        { //copia i dati della struttura aprcs
            // Fixed to four slots; both objects must hold arrays of at least that length.
            for (int i = 0; i < 4; i++)
            {
                // Writes into this instance's current arrays through their getters. A null aprcs
                // throws NullReferenceException here, before anything is copied.
                this.I175_ABIL_ALARM_PID[i] = aprcs.I175_ABIL_ALARM_PID[i];
                // If a source array is shorter than four, the copy throws partway through. Slots
                // and settings already written stay overwritten.
                this.I179_ALARM_REF[i] = aprcs.I179_ALARM_REF[i];
                this.I179_ALARM_REF_Comma[i] = aprcs.I179_ALARM_REF_Comma[i];
                // Strings are immutable, so sharing the unit text references does not tie the two
                // objects together.
                this.I179_ALARM_REF_UM[i] = aprcs.I179_ALARM_REF_UM[i];
                this.I179_ALARM_SOG[i] = aprcs.I179_ALARM_SOG[i];
                this.I179_ALARM_INV[i] = aprcs.I179_ALARM_INV[i];
                // Because both REL and SIM are copied, the OffsetLimited_n flags of this instance
                // equal those of aprcs once the loop ends.
                this.I179_ALARM_REL[i] = aprcs.I179_ALARM_REL[i];
                this.I179_ALARM_SIM[i] = aprcs.I179_ALARM_SIM[i];
                this.I179_ALARM_DIS[i] = aprcs.I179_ALARM_DIS[i];
                // Minutes and seconds are copied as separate slots, so both halves of each delay
                // come from aprcs.
                this.I179_ALARM_RIT_m[i] = aprcs.I179_ALARM_RIT_m[i];
                this.I179_ALARM_RIT_s[i] = aprcs.I179_ALARM_RIT_s[i];
                // ALM and OUT are not among the copied arrays and keep their current values.
                this.I179_ALARM_IST[i] = aprcs.I179_ALARM_IST[i];
                // REL_REF is copied last in each pass. Afterwards the only settings that still
                // differ from aprcs are ALM and OUT.
                this.I179_ALARM_REL_REF[i] = aprcs.I179_ALARM_REL_REF[i];
            }
        }



        /// <summary>
        /// Copies the handler to a local first so a subscriber removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            // Protected, so only this class or a derived class can raise the event through this
            // method.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // The name is passed on unchanged. A binding refreshes only if the caller passes
                // the exact property name, such as I179_ALARM_REF_0.
                handler(this, new PropertyChangedEventArgs(name));
            }
        }



    }
}
